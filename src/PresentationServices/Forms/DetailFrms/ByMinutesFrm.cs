/*
 * Loads one by-minute rating record (a ByMinutesModel held by a UIByMinutesCtrl) into eight
 * editors and writes them back, following the same DetailFrm pattern as the voucher form. The
 * constructor sets up the controller and hooks the direct child controls. DataToForm and
 * FormToData then move the eight fields between model and editors, both relying on ObjModel
 * holding a ByMinutesModel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for one by-minute rating row.
    /// </summary>
    public partial class ByMinutesFrm : DetailFrm
    {
        public ByMinutesFrm()
        {
            // The hooking loop below depends on Controls having been filled by this call.
            InitializeComponent();
            _uIDetailCtrl = new UIByMinutesCtrl();
            BusinessObject = "ByMinutes";
            Info = "rating theo phút";
            // Timebands is also the property name paired with textEdit_Timebands in
            // GetControlFields.
            _objIdentify = "Timebands";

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
            // If ObjModel is a different type the cast throws, and a null model fails on the first
            // property read.
            ByMinutesModel model = (ByMinutesModel)_uIDetailCtrl.ObjModel;
            dateEdit_Date.DateTime = model.Date;
            textEdit_Timebands.Text = model.Timebands;
            textEdit_Programs.Text = model.Programs;
            textEdit_Bprograms.Text = model.Bprograms;
            spinEdit_Rtg.Value = model.Rtg;
            textEdit_Target.Text = model.Target;
            textEdit_Market.Text = model.Market;
            textEdit_Channel.Text = model.Channel;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            ByMinutesModel model = (ByMinutesModel)_uIDetailCtrl.ObjModel;
            // When the date box is empty, model.Date keeps its earlier value rather than being
            // overwritten.
            if (dateEdit_Date.EditValue != null) model.Date = dateEdit_Date.DateTime;
            model.Timebands = textEdit_Timebands.Text;
            model.Programs = textEdit_Programs.Text;
            model.Bprograms = textEdit_Bprograms.Text;
            // Rtg is copied without any check, unlike the date.
            model.Rtg = spinEdit_Rtg.Value;
            model.Target = textEdit_Target.Text;
            model.Market = textEdit_Market.Text;
            model.Channel = textEdit_Channel.Text;
            // Assigns the same edited instance back through the ObjModel setter.
            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// The third argument of each entry matches the model property that DataToForm and
        /// FormToData use for that editor.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(dateEdit_Date, "Ngày", "Date"));
            controls.Add(new MyControl(textEdit_Timebands, "Khung giờ", "Timebands"));
            controls.Add(new MyControl(textEdit_Programs, "Chương trình", "Programs"));
            controls.Add(new MyControl(textEdit_Bprograms, "Chương trình (B)", "Bprograms"));
            controls.Add(new MyControl(spinEdit_Rtg, "Rating", "Rtg"));
            controls.Add(new MyControl(textEdit_Target, "Target", "Target"));
            controls.Add(new MyControl(textEdit_Market, "Market", "Market"));
            controls.Add(new MyControl(textEdit_Channel, "Kênh", "Channel"));
            return controls;
        }
    }
}
