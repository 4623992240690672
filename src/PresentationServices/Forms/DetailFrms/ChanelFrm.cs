using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a broadcast channel: code, name, status, spot-lock days and description.
    /// </summary>
    public partial class ChanelFrm : DetailFrm
    {
        public ChanelFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIChanelCtrl();
            BusinessObject = "Chanel";
            Info = "kênh phát sóng";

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
            ChanelModel model = (ChanelModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            comboBox_Status.DataSource = ChanelModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            spinEdit_LockDaysBefore.Value = (decimal)model.LockDaysBefore;
            spinEdit_LockDaysAfter.Value = (decimal)model.LockDaysAfter;
            memoEdit_Descripton.Text = model.Descripton;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            ChanelModel model = (ChanelModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.Status = comboBox_Status.Text;
            model.LockDaysBefore = (short)spinEdit_LockDaysBefore.Value;
            model.LockDaysAfter = (short)spinEdit_LockDaysAfter.Value;
            model.Descripton = memoEdit_Descripton.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(spinEdit_LockDaysBefore, "Số ngày khóa trước", "LockDaysBefore"));
            controls.Add(new MyControl(spinEdit_LockDaysAfter, "Số ngày khóa sau", "LockDaysAfter"));
            controls.Add(new MyControl(memoEdit_Descripton, "Mô tả", "Descripton"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return ChanelModel.GetStatusDictionary();
        }
    }
}
