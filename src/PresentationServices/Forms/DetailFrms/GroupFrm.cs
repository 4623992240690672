using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail form for a user group and the users in it.
    /// </summary>
    public partial class GroupFrm : DetailFrm
    {
        public GroupFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIGroupCtrl();
            BusinessObject = "Group";
            Info = "nhóm người dùng";
            // Users are picked from the user list and added to the group through AddChildObj, and
            // removed through DeleteChildObj. No UICtrl is given: its Delete would delete the user
            // account, not the membership.
            listObjectsUserCtrl_Users.DetailForm = new AppUserFrm();
            listObjectsUserCtrl_Users.ListForm = new AppUserListFrm();
            listObjectsUserCtrl_Users.ModelType = typeof(AppUserModel);

            // Only direct children of the form are hooked.
            foreach (Control c in Controls)
            {
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        /// <summary>
        /// Adds the user picked in the user list to this group.
        /// </summary>
        internal override void AddChildObj(Guid SelectedID)
        {
            _uIDetailCtrl.AddMember(SelectedID);
        }

        /// <summary>
        /// Removes the user selected in the member list from this group; the account stays.
        /// </summary>
        internal override void DeleteChildObj(object SelectedObj)
        {
            _uIDetailCtrl.DeleteMem((AppUserModel)SelectedObj);
        }

        protected override void DataToForm()
        {
            GroupModel model = (GroupModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            memoEdit_Description.Text = model.Description;
            listObjectsUserCtrl_Users.DataSource = model.GetUsers();
            listObjectsUserCtrl_Users.Display(this);
            listObjectsUserCtrl_Users.DetailForm.ParentID = model.ID;
        }

        protected override void FormToData()
        {
            // The loaded model is edited in place, so the fields this form does not show keep
            // their values.
            GroupModel model = (GroupModel)_uIDetailCtrl.ObjModel;
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }
    }
}
