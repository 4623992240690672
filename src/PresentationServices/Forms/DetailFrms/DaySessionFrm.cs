using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a day session; the time range is typed as "hh:mm - hh:mm".
    /// </summary>
    public partial class DaySessionFrm : DetailFrm
    {
        public DaySessionFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIDaySessionCtrl();
            BusinessObject = "DaySession";
            Info = "buổi trong ngày";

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
            DaySessionModel model = (DaySessionModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            textEdit_DayTime.Text = model.DayTime;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            DaySessionModel model = (DaySessionModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.DayTime = textEdit_DayTime.Text;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// DaySessionModel.ToDTO cuts the time at fixed places: only "hh:mm - hh:mm" reaches it.
        /// </summary>
        public override bool Save()
        {
            return IsTimeSpan(textEdit_DayTime.Text, "Thời gian") && base.Save();
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(textEdit_DayTime, "Thời gian (hh:mm - hh:mm)", "DayTime"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }
    }
}
