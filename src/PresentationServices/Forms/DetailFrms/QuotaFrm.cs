/*
 * Moves a quota record between a model held by the detail controller and the editors on this form.
 * The constructor creates the controller, gives the customer and block pickers their list forms,
 * and hooks change and focus handlers. DataToForm copies the controller's model into the editors,
 * and FormToData writes the editors back into that same model object. GetControlFields pairs each
 * editor with its on-screen caption and model property name, and GetDictionary supplies the status
 * values for the drop-down.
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
    /// Detail form for a booking quota of a customer on a block.
    /// </summary>
    public partial class QuotaFrm : DetailFrm
    {
        public QuotaFrm()
        {
            InitializeComponent();
            // InitializeComponent must run first, because the editor fields read below are null
            // until it creates them.
            _uIDetailCtrl = new UIQuotaCtrl();
            BusinessObject = "Quota";
            Info = "hạn ngạch";
            // The two picker controls get list forms so that a customer code or a block code can
            // be chosen from a list rather than typed.
            buttonEditUserCtrl_CustomerCode.ListFrm = new CustomerListFrm();
            buttonEditUserCtrl_BlockCode.ListFrm = new BlockListFrm();

            // Only direct children of the form are hooked.
            foreach (Control c in Controls)
            {
                // Labels are direct children too, so they receive the same three handlers as the
                // editors.
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        protected override void DataToForm()
        {
            QuotaModel model = (QuotaModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            buttonEditUserCtrl_CustomerCode.EditButtonText = model.CustomerCode;
            buttonEditUserCtrl_BlockCode.EditButtonText = model.BlockCode;
            dateEdit_StartTime.DateTime = model.StartTime;
            dateEdit_EndTime.DateTime = model.EndTime;
            spinEdit_GoldenPercent.Value = model.GoldenPercent;
            // SpinEdit.Value is decimal, so the whole-spot counts are converted on the way in and
            // cast back to int in FormToData.
            spinEdit_GoldenSpot.Value = (decimal)model.GoldenSpot;
            spinEdit_GoldenPercentBL.Value = model.GoldenPercentBL;
            spinEdit_PriorityPercent.Value = model.PriorityPercent;
            spinEdit_PrioritySpot.Value = (decimal)model.PrioritySpot;
            spinEdit_PriorityPercentBL.Value = model.PriorityPercentBL;
            spinEdit_Discount.Value = model.Discount;
            // The list is bound before Text is set, so the model's status can match an item in the
            // freshly bound list.
            comboBox_Status.DataSource = QuotaModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            QuotaModel model = (QuotaModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.CustomerCode = buttonEditUserCtrl_CustomerCode.EditButtonText;
            model.BlockCode = buttonEditUserCtrl_BlockCode.EditButtonText;
            // A null EditValue means the date box was cleared; the model then keeps its previous
            // date instead of taking whatever DateTime reports for an empty editor.
            if (dateEdit_StartTime.EditValue != null) model.StartTime = dateEdit_StartTime.DateTime;
            if (dateEdit_EndTime.EditValue != null) model.EndTime = dateEdit_EndTime.DateTime;
            model.GoldenPercent = spinEdit_GoldenPercent.Value;
            // The (int) cast truncates toward zero, so a spinner value of 3.7 is stored as 3.
            model.GoldenSpot = (int)spinEdit_GoldenSpot.Value;
            model.GoldenPercentBL = spinEdit_GoldenPercentBL.Value;
            model.PriorityPercent = spinEdit_PriorityPercent.Value;
            model.PrioritySpot = (int)spinEdit_PrioritySpot.Value;
            model.PriorityPercentBL = spinEdit_PriorityPercentBL.Value;
            model.Discount = spinEdit_Discount.Value;
            model.Status = comboBox_Status.Text;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            // The third argument must match the QuotaModel property this editor fills in
            // FormToData, and the caption matches the label shown beside the editor.
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(buttonEditUserCtrl_CustomerCode, "Khách hàng", "CustomerCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_BlockCode, "Block", "BlockCode"));
            controls.Add(new MyControl(dateEdit_StartTime, "Từ ngày", "StartTime"));
            controls.Add(new MyControl(dateEdit_EndTime, "Đến ngày", "EndTime"));
            controls.Add(new MyControl(spinEdit_GoldenPercent, "% giờ vàng", "GoldenPercent"));
            controls.Add(new MyControl(spinEdit_GoldenSpot, "Số spot giờ vàng", "GoldenSpot"));
            controls.Add(new MyControl(spinEdit_GoldenPercentBL, "% giờ vàng (BL)", "GoldenPercentBL"));
            controls.Add(new MyControl(spinEdit_PriorityPercent, "% ưu tiên", "PriorityPercent"));
            controls.Add(new MyControl(spinEdit_PrioritySpot, "Số spot ưu tiên", "PrioritySpot"));
            controls.Add(new MyControl(spinEdit_PriorityPercentBL, "% ưu tiên (BL)", "PriorityPercentBL"));
            controls.Add(new MyControl(spinEdit_Discount, "Chiết khấu", "Discount"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            // comboBox_Status is the only drop-down listed in GetControlFields, so the status
            // dictionary is returned whatever name is passed.
            return QuotaModel.GetStatusDictionary();
        }
    }
}
