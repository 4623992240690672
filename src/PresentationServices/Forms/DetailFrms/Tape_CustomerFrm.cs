/*
 * Edits the link between a tape and one customer: a customer code picked from the customer list,
 * and a from/to date range. DataToForm fills the editors from the controller's model. FormToData
 * writes them back into that same model and hands it back to the controller. GetControlFields
 * pairs each editor with its caption and the model property it edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a customer of a tape (opened from TapeFrm, which sets ParentID to the tape).
    /// </summary>
    public partial class Tape_CustomerFrm : DetailFrm
    {
        public Tape_CustomerFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UITape_CustomerCtrl();
            BusinessObject = "Tape";
            Info = "khách hàng của băng hình";
            _objIdentify = "CustomerCode";
            // The customer code button opens this list to pick a customer from.
            buttonEditUserCtrl_CustomerCode.ListFrm = new CustomerListFrm();

            // Only direct children of the form are hooked.
            foreach (Control c in Controls)
            {
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        protected override void DataToForm()
        {
            Tape_CustomerModel model = (Tape_CustomerModel)_uIDetailCtrl.ObjModel;
            buttonEditUserCtrl_CustomerCode.EditButtonText = model.CustomerCode;
            dateEdit_FromDate.DateTime = model.FromDate;
            dateEdit_ToDate.DateTime = model.ToDate;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            Tape_CustomerModel model = (Tape_CustomerModel)_uIDetailCtrl.ObjModel;
            model.CustomerCode = buttonEditUserCtrl_CustomerCode.EditButtonText;
            // A cleared date editor has a null EditValue, and the model then keeps its previous
            // date instead of taking the editor's DateTime.
            if (dateEdit_FromDate.EditValue != null) model.FromDate = dateEdit_FromDate.DateTime;
            if (dateEdit_ToDate.EditValue != null) model.ToDate = dateEdit_ToDate.DateTime;
            // An empty ParentID leaves TapeID as it was loaded, so an existing link keeps its tape
            // when the form has no parent set.
            if (ParentID != Guid.Empty)
                model.TapeID = ParentID;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(buttonEditUserCtrl_CustomerCode, "Khách hàng", "CustomerCode"));
            controls.Add(new MyControl(dateEdit_FromDate, "Từ ngày", "FromDate"));
            controls.Add(new MyControl(dateEdit_ToDate, "Đến ngày", "ToDate"));
            return controls;
        }
    }
}
