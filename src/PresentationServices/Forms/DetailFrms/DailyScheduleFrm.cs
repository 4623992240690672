/*
 * Shows and edits one channel's daily schedule through the base detail form. The constructor
 * installs a UIDailyScheduleCtrl, whose ObjModel holds the record. DataToForm copies that model
 * into the controls, and FormToData writes the editable fields back into the same model. The day
 * name and both totals are only displayed and are never written back. GetControlFields and
 * GetDictionary tell the base form which fields can be edited and which status choices exist.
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
    /// Detail form for the daily schedule of a channel; the totals are shown read-only.
    /// </summary>
    public partial class DailyScheduleFrm : DetailFrm
    {
        public DailyScheduleFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIDailyScheduleCtrl();
            BusinessObject = "DailySchedule";
            Info = "lịch phát sóng ngày";
            _objIdentify = "Date";
            // The channel field takes its value from a ChanelListFrm2 list.
            buttonEditUserCtrl_ChanelCode.ListFrm = new ChanelListFrm2();
            textEdit_VNDay.Properties.ReadOnly = true;
            textEdit_TotalSpot.Properties.ReadOnly = true;
            textEdit_TotalDuration.Properties.ReadOnly = true;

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
            DailyScheduleModel model = (DailyScheduleModel)_uIDetailCtrl.ObjModel;
            buttonEditUserCtrl_ChanelCode.EditButtonText = model.ChanelCode;
            dateEdit_Date.DateTime = model.Date;
            textEdit_VNDay.Text = model.VNDay;
            // The combo is a DropDownList, so setting Text only selects an existing item; the list
            // must therefore be bound before the status text is set.
            comboBox_Status.DataSource = DailyScheduleModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            textEdit_TotalSpot.Text = model.TotalSpot.ToString();
            textEdit_TotalDuration.Text = model.TotalDuration.ToString();
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            DailyScheduleModel model = (DailyScheduleModel)_uIDetailCtrl.ObjModel;
            model.ChanelCode = buttonEditUserCtrl_ChanelCode.EditButtonText;
            // When the date editor is empty, the model keeps its current date instead of receiving
            // the editor's DateTime.
            if (dateEdit_Date.EditValue != null) model.Date = dateEdit_Date.DateTime;
            model.Status = comboBox_Status.Text;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            // Only the four editable fields are listed, each pairing its control with a label and
            // a model property name; the read-only day and totals are left out.
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(buttonEditUserCtrl_ChanelCode, "Kênh", "ChanelCode"));
            controls.Add(new MyControl(dateEdit_Date, "Ngày", "Date"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            // The name is not checked, so every field gets the status dictionary.
            return DailyScheduleModel.GetStatusDictionary();
        }
    }
}
