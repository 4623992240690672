/*
 * Edits which users and groups hold grants on one resource, and what those grants are. Display
 * must run first: it gives the controller the resource code, stops with a message if no resource
 * matches, then fills both lists and opens the form modally. Picking an entry in either list loads
 * its permission row into _permission. ShowPermission spreads that row over the check boxes and
 * date editors, and Save rebuilds the row from them and writes it back. Every add or delete goes
 * through the controller and then reloads both lists, which clears the row shown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Grants on one resource (business object): the users and groups that hold a permission row
    /// for it, and the rights of the row chosen in either list.
    /// </summary>
    public partial class AuthorizationFrm : Form
    {
        private UIAuthorizationCtrl _uICtrl = new UIAuthorizationCtrl();
        /// <summary>
        /// The permission row shown in the check boxes; null until a user or group is chosen.
        /// </summary>
        private PermissionDTO _permission;

        public AuthorizationFrm()
        {
            InitializeComponent();
            // The add buttons read the picked ID from these pickers as a string.
            buttonEditUserCtrl_User.ListFrm = new AppUserListFrm();
            buttonEditUserCtrl_Group.ListFrm = new GroupListFrm();
        }

        /// <summary>
        /// Opens the grants of the resource with the given code as a dialog.
        /// </summary>
        public void Display(string businessObject)
        {
            // The code is set before Resource is read. If no resource matches, the method returns
            // and the form is never shown.
            _uICtrl.BusinessObjectCode = businessObject;
            if (_uICtrl.Resource == null)
            {
                XtraMessageBox.Show(string.Format("Không tìm thấy tài nguyên {0}", businessObject), "Phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            labelControl_Resource.Text = "Tài nguyên: " + ObjectModel.ToCode(_uICtrl.Resource.Code, _uICtrl.Resource.Name);
            LoadGrantees();
            ShowDialog();
        }

        private void LoadGrantees()
        {
            listBox_Users.DataSource = _uICtrl.GetUsers();
            listBox_Groups.DataSource = _uICtrl.GetGroups();
            // This is cleared after both lists are rebound, so any row loaded by a selection
            // change during rebinding is dropped. The boxes then show nothing and Save stays off
            // until an entry is picked.
            _permission = null;
            ShowPermission();
        }

        /// <summary>
        /// Click is wired here too, so clicking the already selected user reloads its stored row.
        /// Any unsaved check box edits are lost.
        /// </summary>
        private void listBox_Users_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppUserModel user = listBox_Users.SelectedItem as AppUserModel;
            if (user != null)
            {
                // This replaces whatever row was shown, including a group's row, so Save writes
                // the row of the last list clicked.
                _permission = _uICtrl.GetPermission(user.ID);
                ShowPermission();
            }
        }

        private void listBox_Groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast yields null when nothing is selected; the previous row then stays shown.
            GroupModel group = listBox_Groups.SelectedItem as GroupModel;
            if (group != null)
            {
                _permission = _uICtrl.GetPermissionOfGroup(group.ID);
                ShowPermission();
            }
        }

        /// <summary>
        /// PermissionType is a bit mask: 1 read, 2 update, 4 create, 8 delete, 16 print reports.
        /// </summary>
        private void ShowPermission()
        {
            bool has = _permission != null;
            // With no row, the mask is 0 and every box is unchecked.
            int type = has ? _permission.PermissionType : 0;
            // Each box tests one flag. With the mask values listed above, 5 checks only Read and
            // Create.
            checkEdit_Read.Checked = (type & TVAMS.Security.Permission.CAN_READ) != 0;
            checkEdit_Update.Checked = (type & TVAMS.Security.Permission.CAN_UPDATE) != 0;
            checkEdit_Create.Checked = (type & TVAMS.Security.Permission.CAN_CREATE) != 0;
            checkEdit_Delete.Checked = (type & TVAMS.Security.Permission.CAN_DELETE) != 0;
            checkEdit_Print.Checked = (type & TVAMS.Security.Permission.CAN_PRINT_REPORT) != 0;
            if (has)
            {
                dateEdit_ValidFrom.DateTime = _permission.ValidFrom;
                dateEdit_ValidTo.DateTime = _permission.ValidTo;
            }
            else
            {
                dateEdit_ValidFrom.EditValue = null;
                dateEdit_ValidTo.EditValue = null;
            }
            // Save is enabled only while a row is shown.
            simpleButton_Save.Enabled = has;
        }

        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            if (_permission == null)
                return;
            // The mask is rebuilt from zero, so unchecked boxes clear their flags and any bit
            // outside these five is dropped.
            int type = 0;
            if (checkEdit_Read.Checked) type |= TVAMS.Security.Permission.CAN_READ;
            if (checkEdit_Update.Checked) type |= TVAMS.Security.Permission.CAN_UPDATE;
            if (checkEdit_Create.Checked) type |= TVAMS.Security.Permission.CAN_CREATE;
            if (checkEdit_Delete.Checked) type |= TVAMS.Security.Permission.CAN_DELETE;
            if (checkEdit_Print.Checked) type |= TVAMS.Security.Permission.CAN_PRINT_REPORT;
            _permission.PermissionType = type;
            // An emptied date editor leaves the stored date as it was; it does not clear it.
            if (dateEdit_ValidFrom.EditValue != null) _permission.ValidFrom = dateEdit_ValidFrom.DateTime;
            if (dateEdit_ValidTo.EditValue != null) _permission.ValidTo = dateEdit_ValidTo.DateTime;
            // On failure only a message is shown, and _permission keeps the edited values in
            // memory.
            if (!_uICtrl.UpdatePermission(_permission, true))
                XtraMessageBox.Show("Không lưu được quyền", "Phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void simpleButton_AddUser_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(buttonEditUserCtrl_User.SelectedID))
                return;
            // new Guid throws FormatException if SelectedID is not GUID text.
            if (!_uICtrl.AddUser(new Guid(buttonEditUserCtrl_User.SelectedID)))
                XtraMessageBox.Show("Không thêm được người dùng", "Phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The lists are reloaded even when adding failed.
            LoadGrantees();
        }

        private void simpleButton_DeleteUser_Click(object sender, EventArgs e)
        {
            AppUserModel user = listBox_Users.SelectedItem as AppUserModel;
            if (user == null)
                return;
            _uICtrl.DeleteUser(user);
            // Reloading clears the shown row, so the check boxes are emptied after a delete.
            LoadGrantees();
        }

        private void simpleButton_AddGroup_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(buttonEditUserCtrl_Group.SelectedID))
                return;
            if (!_uICtrl.AddGroup(new Guid(buttonEditUserCtrl_Group.SelectedID)))
                XtraMessageBox.Show("Không thêm được nhóm", "Phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Error);
            LoadGrantees();
        }

        private void simpleButton_DeleteGroup_Click(object sender, EventArgs e)
        {
            GroupModel group = listBox_Groups.SelectedItem as GroupModel;
            if (group == null)
                return;
            _uICtrl.DeleteGroup(group.ID);
            LoadGrantees();
        }

        private void simpleButton_Close_Click(object sender, EventArgs e)
        {
            // Closing ends the modal ShowDialog begun in Display.
            Close();
        }
    }
}
