/*
 * Binds an application user's model to the detail form's editors. DataToForm copies the model held
 * by the UI controller into the controls, and FormToData writes the controls back into that same
 * model before storing it on the controller again. GetControlFields pairs each editor with its
 * caption and the model property it edits, and GetDictionary supplies the drop-down lists for
 * those properties. The constructor sets the controller, the business object name and the
 * identifying property before either copy can run.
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
    /// Detail form for an application user. The password box holds the stored hash; AppUser saves a
    /// changed value as a new plain password and hashes it.
    /// </summary>
    public partial class AppUserFrm : DetailFrm
    {
        public AppUserFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIAppUserCtrl();
            BusinessObject = "AppUser";
            Info = "người dùng";
            _objIdentify = "UserName";
            // Gives the employee picker a list form to choose from; the chosen code is read back
            // through EditButtonText in FormToData.
            buttonEditUserCtrl_EmployeeCode.ListFrm = new EmployeeListFrm();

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
            AppUserModel model = (AppUserModel)_uIDetailCtrl.ObjModel;
            textEdit_UserName.Text = model.UserName;
            textEdit_Password.Text = model.Password;
            buttonEditUserCtrl_EmployeeCode.EditButtonText = model.EmployeeCode;
            // Text is set after DataSource because binding a data source selects its first entry,
            // which would otherwise replace the model's value.
            comboBox_Kind.DataSource = AppUserModel.GetKindsDictionary();
            comboBox_Kind.Text = model.Kind;
            comboBox_Status.DataSource = AppUserModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            dateEdit_ValidFromDate.DateTime = model.ValidFromDate;
            dateEdit_ValidToDate.DateTime = model.ValidToDate;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            AppUserModel model = (AppUserModel)_uIDetailCtrl.ObjModel;
            model.UserName = textEdit_UserName.Text;
            model.Password = textEdit_Password.Text;
            model.EmployeeCode = buttonEditUserCtrl_EmployeeCode.EditButtonText;
            model.Kind = comboBox_Kind.Text;
            model.Status = comboBox_Status.Text;
            // An empty date editor has a null EditValue; the model then keeps its loaded date
            // instead of taking the editor's DateTime.
            if (dateEdit_ValidFromDate.EditValue != null) model.ValidFromDate = dateEdit_ValidFromDate.DateTime;
            if (dateEdit_ValidToDate.EditValue != null) model.ValidToDate = dateEdit_ValidToDate.DateTime;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            // The third argument of each entry is the AppUserModel property that the editor fills
            // in FormToData.
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_UserName, "Tên đăng nhập", "UserName"));
            controls.Add(new MyControl(textEdit_Password, "Mật khẩu", "Password"));
            controls.Add(new MyControl(buttonEditUserCtrl_EmployeeCode, "Nhân viên", "EmployeeCode"));
            controls.Add(new MyControl(comboBox_Kind, "Loại", "Kind"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(dateEdit_ValidFromDate, "Hiệu lực từ", "ValidFromDate"));
            controls.Add(new MyControl(dateEdit_ValidToDate, "Hiệu lực đến", "ValidToDate"));
            return controls;
        }

        /// <summary>
        /// The dictionary behind a drop-down field, by the model property it edits.
        /// </summary>
        public override object GetDictionary(string name)
        {
            // Any name other than "Status" gets the kinds dictionary, so GetDictionary("UserName")
            // also returns the kinds.
            switch (name)
            {
                case "Status":
                    return AppUserModel.GetStatusDictionary();
                default:
                    return AppUserModel.GetKindsDictionary();
            }
        }
    }
}
