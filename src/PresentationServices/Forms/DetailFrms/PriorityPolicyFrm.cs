using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a priority (surcharge) policy header: code, name, status and description.
    /// </summary>
    public partial class PriorityPolicyFrm : DetailFrm
    {
        public PriorityPolicyFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIPriorityPolicyCtrl();
            BusinessObject = "PriorityPolicy";
            Info = "chính sách ưu tiên";
            listObjectsUserCtrl_Details.DetailForm = new PriorityPolicyDetailFrm();
            listObjectsUserCtrl_Details.ModelType = typeof(PriorityPolicyDetailModel);
            listObjectsUserCtrl_Details.UICtrl = new UIPriorityPolicyDetailListCtrl();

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
            PriorityPolicyModel model = (PriorityPolicyModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            comboBox_Status.DataSource = PriorityPolicyModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            memoEdit_Description.Text = model.Description;
            // The policy's details; PriorityPolicyDetailFrm stores its ParentID as the detail's
            // PriorityPolicyID.
            listObjectsUserCtrl_Details.DataSource = model.GetDetails();
            listObjectsUserCtrl_Details.Display(this);
            listObjectsUserCtrl_Details.DetailForm.ParentID = model.ID;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            PriorityPolicyModel model = (PriorityPolicyModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.Status = comboBox_Status.Text;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return PriorityPolicyModel.GetStatusDictionary();
        }
    }
}
