/*
 * Shows and edits one forecast GRP through the base detail form. Programme, market and target are
 * each held as a picker showing a name and a selected ID string. The constructor gives each picker
 * its own list form and hooks the direct child controls to the base handlers. DataToForm and
 * FormToData move values between the controller's ForecastGRPModel and the editors. Guid.Empty
 * stands for "nothing selected" in both directions.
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
    /// Detail form for a forecast GRP of a programme, market and target over a period.
    /// </summary>
    public partial class ForecastGRPFrm : DetailFrm
    {
        public ForecastGRPFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIForecastGRPCtrl();
            BusinessObject = "ForecastGRP";
            Info = "GRP dự báo";
            _objIdentify = "Program";
            // Each picker gets its own list form instance, from which a programme, market or
            // target can be chosen.
            buttonEditUserCtrl_Program.ListFrm = new ProgramListFrm();
            buttonEditUserCtrl_Market.ListFrm = new MarketListFrm();
            buttonEditUserCtrl_Target.ListFrm = new TargetListFrm();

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
            ForecastGRPModel model = (ForecastGRPModel)_uIDetailCtrl.ObjModel;
            buttonEditUserCtrl_Program.EditButtonText = model.Program;
            // Guid.Empty is shown as an empty selection rather than its zero text. FormToData maps
            // the empty string back to Guid.Empty, so an unset ID survives a round trip unchanged.
            buttonEditUserCtrl_Program.SelectedID = model.ProgramID == Guid.Empty ? "" : model.ProgramID.ToString();
            buttonEditUserCtrl_Market.EditButtonText = model.Market;
            buttonEditUserCtrl_Market.SelectedID = model.MarketID == Guid.Empty ? "" : model.MarketID.ToString();
            buttonEditUserCtrl_Target.EditButtonText = model.Target;
            buttonEditUserCtrl_Target.SelectedID = model.TargetID == Guid.Empty ? "" : model.TargetID.ToString();
            dateEdit_FromDate.DateTime = model.FromDate;
            dateEdit_ToDate.DateTime = model.ToDate;
            spinEdit_GRP.Value = model.GRP;
            memoEdit_Note.Text = model.Note;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            ForecastGRPModel model = (ForecastGRPModel)_uIDetailCtrl.ObjModel;
            // A null or empty SelectedID becomes Guid.Empty. Any other text goes through the Guid
            // constructor, which throws FormatException if the text is not in a GUID format.
            model.ProgramID = string.IsNullOrEmpty(buttonEditUserCtrl_Program.SelectedID) ? Guid.Empty : new Guid(buttonEditUserCtrl_Program.SelectedID);
            model.Program = buttonEditUserCtrl_Program.EditButtonText;
            model.MarketID = string.IsNullOrEmpty(buttonEditUserCtrl_Market.SelectedID) ? Guid.Empty : new Guid(buttonEditUserCtrl_Market.SelectedID);
            model.Market = buttonEditUserCtrl_Market.EditButtonText;
            model.TargetID = string.IsNullOrEmpty(buttonEditUserCtrl_Target.SelectedID) ? Guid.Empty : new Guid(buttonEditUserCtrl_Target.SelectedID);
            model.Target = buttonEditUserCtrl_Target.EditButtonText;
            // A cleared date editor leaves the model's existing date untouched instead of writing
            // a default date.
            if (dateEdit_FromDate.EditValue != null) model.FromDate = dateEdit_FromDate.DateTime;
            if (dateEdit_ToDate.EditValue != null) model.ToDate = dateEdit_ToDate.DateTime;
            model.GRP = spinEdit_GRP.Value;
            model.Note = memoEdit_Note.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            // Pickers are listed under their ID property names, such as ProgramID rather than
            // Program, so each entry names the ID field, not the displayed text.
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(buttonEditUserCtrl_Program, "Chương trình", "ProgramID"));
            controls.Add(new MyControl(buttonEditUserCtrl_Market, "Market", "MarketID"));
            controls.Add(new MyControl(buttonEditUserCtrl_Target, "Target", "TargetID"));
            controls.Add(new MyControl(dateEdit_FromDate, "Từ ngày", "FromDate"));
            controls.Add(new MyControl(dateEdit_ToDate, "Đến ngày", "ToDate"));
            controls.Add(new MyControl(spinEdit_GRP, "GRP", "GRP"));
            controls.Add(new MyControl(memoEdit_Note, "Ghi chú", "Note"));
            return controls;
        }
    }
}
