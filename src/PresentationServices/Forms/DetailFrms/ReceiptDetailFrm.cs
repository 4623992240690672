using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for one line of a receipt: the amount against a payment term of the receipt's
    /// contract (opened from ReceiptFrm, which sets ParentID to the receipt).
    /// </summary>
    public partial class ReceiptDetailFrm : DetailFrm
    {
        public ReceiptDetailFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIReceiptDetailCtrl();
            BusinessObject = "ReceiptDetail";
            Info = "chi tiết hóa đơn";
            _objIdentify = "Amount";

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
            ReceiptDetailModel model = (ReceiptDetailModel)_uIDetailCtrl.ObjModel;
            // The payment terms of the receipt's contract, as ContractFrm lists them.
            UIPaymentTermListCtrl terms = new UIPaymentTermListCtrl();
            terms.ParentID = Receipt.GetReceiptByID(ParentID).ContractID;
            terms.RefreshObjectModels();
            IList<PaymentTermModel> list = new List<PaymentTermModel>();
            DataMapper.Mapper.PaymentTermModelListCast(terms.ObjModels, ref list);
            comboBox_Term.DataSource = list;
            if (model.TermID != Guid.Empty) comboBox_Term.SelectedValue = model.TermID;
            spinEdit_Amount.Value = model.Amount;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so its ID is kept.
            ReceiptDetailModel model = (ReceiptDetailModel)_uIDetailCtrl.ObjModel;
            model.ReceiptID = ParentID;
            model.TermID = comboBox_Term.SelectedValue == null ? Guid.Empty : (Guid)comboBox_Term.SelectedValue;
            model.Amount = spinEdit_Amount.Value;
            _uIDetailCtrl.ObjModel = model;
        }
    }
}
