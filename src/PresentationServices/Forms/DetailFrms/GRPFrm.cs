/*
 * Edits the GRP terms of one tape in a contract section by copying values between a GRPModel and
 * the form's editors. The constructor sets up the controller whose ObjModel both copy methods cast
 * to GRPModel, so that model must be loaded before either runs. DataToForm fills the editors from
 * the model, and FormToData writes them back onto the same model instance. GetControlFields pairs
 * each editor with a label and a model property name.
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
    /// Detail form for the GRP terms of a tape in a contract section.
    /// </summary>
    public partial class GRPFrm : DetailFrm
    {
        public GRPFrm()
        {
            InitializeComponent();
            // This controller must be assigned before DataToForm or FormToData runs, because both
            // read and cast its ObjModel.
            _uIDetailCtrl = new UIGRPCtrl();
            BusinessObject = "GRP";
            Info = "GRP";
            // "TapeCode" is also the property name paired with the tape picker in
            // GetControlFields.
            _objIdentify = "TapeCode";
            // Each picker gets its own new list form, so opening one picker never reuses another
            // picker's list.
            buttonEditUserCtrl_TapeCode.ListFrm = new TapeListFrm2();
            buttonEditUserCtrl_ContractSectionCode.ListFrm = new ContractSectionListFrm();
            buttonEditUserCtrl_Target.ListFrm = new TargetListFrm();
            buttonEditUserCtrl_Market.ListFrm = new MarketListFrm();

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
            GRPModel model = (GRPModel)_uIDetailCtrl.ObjModel;
            buttonEditUserCtrl_TapeCode.EditButtonText = model.TapeCode;
            buttonEditUserCtrl_ContractSectionCode.EditButtonText = model.ContractSectionCode;
            buttonEditUserCtrl_Target.EditButtonText = model.Target;
            // Guid.Empty is shown as an empty SelectedID, and FormToData turns an empty SelectedID
            // back into Guid.Empty. An unset target therefore stays unset after a round trip.
            buttonEditUserCtrl_Target.SelectedID = model.TargetID == Guid.Empty ? "" : model.TargetID.ToString();
            buttonEditUserCtrl_Market.EditButtonText = model.Market;
            buttonEditUserCtrl_Market.SelectedID = model.MarketID == Guid.Empty ? "" : model.MarketID.ToString();
            dateEdit_FromDate.DateTime = model.FromDate;
            dateEdit_ToDate.DateTime = model.ToDate;
            spinEdit_RequestGRP.Value = model.RequestGRP;
            spinEdit_GPRP.Value = model.GPRP;
            spinEdit_MaxGRP.Value = model.MaxGRP;
            spinEdit_MaxGRPPercent.Value = model.MaxGRPPercent;
            spinEdit_CPRP.Value = model.CPRP;
            spinEdit_PurchaseGRP.Value = model.PurchaseGRP;
            memoEdit_Note.Text = model.Note;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            GRPModel model = (GRPModel)_uIDetailCtrl.ObjModel;
            model.TapeCode = buttonEditUserCtrl_TapeCode.EditButtonText;
            model.ContractSectionCode = buttonEditUserCtrl_ContractSectionCode.EditButtonText;
            // new Guid throws FormatException if SelectedID is neither empty nor a valid GUID
            // string.
            model.TargetID = string.IsNullOrEmpty(buttonEditUserCtrl_Target.SelectedID) ? Guid.Empty : new Guid(buttonEditUserCtrl_Target.SelectedID);
            model.Target = buttonEditUserCtrl_Target.EditButtonText;
            model.MarketID = string.IsNullOrEmpty(buttonEditUserCtrl_Market.SelectedID) ? Guid.Empty : new Guid(buttonEditUserCtrl_Market.SelectedID);
            model.Market = buttonEditUserCtrl_Market.EditButtonText;
            // When a date editor has been cleared, EditValue is null and the model keeps its
            // earlier date instead of taking the editor's DateTime.
            if (dateEdit_FromDate.EditValue != null) model.FromDate = dateEdit_FromDate.DateTime;
            if (dateEdit_ToDate.EditValue != null) model.ToDate = dateEdit_ToDate.DateTime;
            model.RequestGRP = spinEdit_RequestGRP.Value;
            model.GPRP = spinEdit_GPRP.Value;
            model.MaxGRP = spinEdit_MaxGRP.Value;
            model.MaxGRPPercent = spinEdit_MaxGRPPercent.Value;
            model.CPRP = spinEdit_CPRP.Value;
            model.PurchaseGRP = spinEdit_PurchaseGRP.Value;
            model.Note = memoEdit_Note.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// Each entry holds an editor, the Vietnamese label shown to the user, and the GRPModel
        /// property it maps to. The list follows the on-screen order, from tape to note.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(buttonEditUserCtrl_TapeCode, "Băng hình", "TapeCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_ContractSectionCode, "Điều khoản", "ContractSectionCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_Target, "Target", "Target"));
            controls.Add(new MyControl(buttonEditUserCtrl_Market, "Market", "Market"));
            controls.Add(new MyControl(dateEdit_FromDate, "Từ ngày", "FromDate"));
            controls.Add(new MyControl(dateEdit_ToDate, "Đến ngày", "ToDate"));
            controls.Add(new MyControl(spinEdit_RequestGRP, "GRP yêu cầu", "RequestGRP"));
            controls.Add(new MyControl(spinEdit_GPRP, "GPRP", "GPRP"));
            controls.Add(new MyControl(spinEdit_MaxGRP, "GRP tối đa", "MaxGRP"));
            controls.Add(new MyControl(spinEdit_MaxGRPPercent, "% vượt tối đa", "MaxGRPPercent"));
            controls.Add(new MyControl(spinEdit_CPRP, "CPRP", "CPRP"));
            controls.Add(new MyControl(spinEdit_PurchaseGRP, "GRP thanh toán", "PurchaseGRP"));
            controls.Add(new MyControl(memoEdit_Note, "Ghi chú", "Note"));
            return controls;
        }
    }
}
