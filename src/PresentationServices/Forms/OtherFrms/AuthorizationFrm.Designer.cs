namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class AuthorizationFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl_Resource = new DevExpress.XtraEditors.LabelControl();
            this.groupBox_Users = new System.Windows.Forms.GroupBox();
            this.listBox_Users = new System.Windows.Forms.ListBox();
            this.buttonEditUserCtrl_User = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.simpleButton_AddUser = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteUser = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox_Groups = new System.Windows.Forms.GroupBox();
            this.listBox_Groups = new System.Windows.Forms.ListBox();
            this.buttonEditUserCtrl_Group = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.simpleButton_AddGroup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteGroup = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox_Rights = new System.Windows.Forms.GroupBox();
            this.checkEdit_Read = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Update = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Create = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Delete = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Print = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_ValidFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_ValidTo = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox_Users.SuspendLayout();
            this.groupBox_Groups.SuspendLayout();
            this.groupBox_Rights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Read.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Update.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Create.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Delete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Print.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_Resource
            // 
            this.labelControl_Resource.Location = new System.Drawing.Point(12, 14);
            this.labelControl_Resource.Name = "labelControl_Resource";
            this.labelControl_Resource.TabIndex = 0;
            this.labelControl_Resource.Text = "Tài nguyên:";
            // 
            // groupBox_Users
            // 
            this.groupBox_Users.Location = new System.Drawing.Point(12, 40);
            this.groupBox_Users.Name = "groupBox_Users";
            this.groupBox_Users.Size = new System.Drawing.Size(300, 260);
            this.groupBox_Users.TabIndex = 1;
            this.groupBox_Users.TabStop = false;
            this.groupBox_Users.Text = "Người dùng";
            // 
            // listBox_Users
            // 
            this.listBox_Users.DisplayMember = "UserName";
            this.listBox_Users.FormattingEnabled = true;
            this.listBox_Users.Location = new System.Drawing.Point(10, 20);
            this.listBox_Users.Name = "listBox_Users";
            this.listBox_Users.Size = new System.Drawing.Size(280, 160);
            this.listBox_Users.TabIndex = 0;
            this.listBox_Users.Click += new System.EventHandler(this.listBox_Users_SelectedIndexChanged);
            this.listBox_Users.SelectedIndexChanged += new System.EventHandler(this.listBox_Users_SelectedIndexChanged);
            // 
            // buttonEditUserCtrl_User
            // 
            this.buttonEditUserCtrl_User.Location = new System.Drawing.Point(10, 190);
            this.buttonEditUserCtrl_User.Name = "buttonEditUserCtrl_User";
            this.buttonEditUserCtrl_User.Size = new System.Drawing.Size(280, 22);
            this.buttonEditUserCtrl_User.TabIndex = 1;
            // 
            // simpleButton_AddUser
            // 
            this.simpleButton_AddUser.Location = new System.Drawing.Point(10, 222);
            this.simpleButton_AddUser.Name = "simpleButton_AddUser";
            this.simpleButton_AddUser.Size = new System.Drawing.Size(80, 23);
            this.simpleButton_AddUser.TabIndex = 2;
            this.simpleButton_AddUser.Text = "Thêm";
            this.simpleButton_AddUser.Click += new System.EventHandler(this.simpleButton_AddUser_Click);
            // 
            // simpleButton_DeleteUser
            // 
            this.simpleButton_DeleteUser.Location = new System.Drawing.Point(100, 222);
            this.simpleButton_DeleteUser.Name = "simpleButton_DeleteUser";
            this.simpleButton_DeleteUser.Size = new System.Drawing.Size(80, 23);
            this.simpleButton_DeleteUser.TabIndex = 3;
            this.simpleButton_DeleteUser.Text = "Xóa";
            this.simpleButton_DeleteUser.Click += new System.EventHandler(this.simpleButton_DeleteUser_Click);
            // 
            // groupBox_Groups
            // 
            this.groupBox_Groups.Location = new System.Drawing.Point(324, 40);
            this.groupBox_Groups.Name = "groupBox_Groups";
            this.groupBox_Groups.Size = new System.Drawing.Size(300, 260);
            this.groupBox_Groups.TabIndex = 2;
            this.groupBox_Groups.TabStop = false;
            this.groupBox_Groups.Text = "Nhóm người dùng";
            // 
            // listBox_Groups
            // 
            this.listBox_Groups.DisplayMember = "Name";
            this.listBox_Groups.FormattingEnabled = true;
            this.listBox_Groups.Location = new System.Drawing.Point(10, 20);
            this.listBox_Groups.Name = "listBox_Groups";
            this.listBox_Groups.Size = new System.Drawing.Size(280, 160);
            this.listBox_Groups.TabIndex = 0;
            this.listBox_Groups.Click += new System.EventHandler(this.listBox_Groups_SelectedIndexChanged);
            this.listBox_Groups.SelectedIndexChanged += new System.EventHandler(this.listBox_Groups_SelectedIndexChanged);
            // 
            // buttonEditUserCtrl_Group
            // 
            this.buttonEditUserCtrl_Group.Location = new System.Drawing.Point(10, 190);
            this.buttonEditUserCtrl_Group.Name = "buttonEditUserCtrl_Group";
            this.buttonEditUserCtrl_Group.Size = new System.Drawing.Size(280, 22);
            this.buttonEditUserCtrl_Group.TabIndex = 1;
            // 
            // simpleButton_AddGroup
            // 
            this.simpleButton_AddGroup.Location = new System.Drawing.Point(10, 222);
            this.simpleButton_AddGroup.Name = "simpleButton_AddGroup";
            this.simpleButton_AddGroup.Size = new System.Drawing.Size(80, 23);
            this.simpleButton_AddGroup.TabIndex = 2;
            this.simpleButton_AddGroup.Text = "Thêm";
            this.simpleButton_AddGroup.Click += new System.EventHandler(this.simpleButton_AddGroup_Click);
            // 
            // simpleButton_DeleteGroup
            // 
            this.simpleButton_DeleteGroup.Location = new System.Drawing.Point(100, 222);
            this.simpleButton_DeleteGroup.Name = "simpleButton_DeleteGroup";
            this.simpleButton_DeleteGroup.Size = new System.Drawing.Size(80, 23);
            this.simpleButton_DeleteGroup.TabIndex = 3;
            this.simpleButton_DeleteGroup.Text = "Xóa";
            this.simpleButton_DeleteGroup.Click += new System.EventHandler(this.simpleButton_DeleteGroup_Click);
            // 
            // groupBox_Rights
            // 
            this.groupBox_Rights.Location = new System.Drawing.Point(12, 310);
            this.groupBox_Rights.Name = "groupBox_Rights";
            this.groupBox_Rights.Size = new System.Drawing.Size(612, 80);
            this.groupBox_Rights.TabIndex = 3;
            this.groupBox_Rights.TabStop = false;
            this.groupBox_Rights.Text = "Quyền";
            // 
            // checkEdit_Read
            // 
            this.checkEdit_Read.Location = new System.Drawing.Point(10, 20);
            this.checkEdit_Read.Name = "checkEdit_Read";
            this.checkEdit_Read.Properties.Caption = "Xem";
            this.checkEdit_Read.Size = new System.Drawing.Size(90, 19);
            this.checkEdit_Read.TabIndex = 0;
            // 
            // checkEdit_Update
            // 
            this.checkEdit_Update.Location = new System.Drawing.Point(110, 20);
            this.checkEdit_Update.Name = "checkEdit_Update";
            this.checkEdit_Update.Properties.Caption = "Sửa";
            this.checkEdit_Update.Size = new System.Drawing.Size(90, 19);
            this.checkEdit_Update.TabIndex = 1;
            // 
            // checkEdit_Create
            // 
            this.checkEdit_Create.Location = new System.Drawing.Point(210, 20);
            this.checkEdit_Create.Name = "checkEdit_Create";
            this.checkEdit_Create.Properties.Caption = "Thêm";
            this.checkEdit_Create.Size = new System.Drawing.Size(90, 19);
            this.checkEdit_Create.TabIndex = 2;
            // 
            // checkEdit_Delete
            // 
            this.checkEdit_Delete.Location = new System.Drawing.Point(310, 20);
            this.checkEdit_Delete.Name = "checkEdit_Delete";
            this.checkEdit_Delete.Properties.Caption = "Xóa";
            this.checkEdit_Delete.Size = new System.Drawing.Size(90, 19);
            this.checkEdit_Delete.TabIndex = 3;
            // 
            // checkEdit_Print
            // 
            this.checkEdit_Print.Location = new System.Drawing.Point(410, 20);
            this.checkEdit_Print.Name = "checkEdit_Print";
            this.checkEdit_Print.Properties.Caption = "In báo cáo";
            this.checkEdit_Print.Size = new System.Drawing.Size(90, 19);
            this.checkEdit_Print.TabIndex = 4;
            // 
            // labelControl_ValidFrom
            // 
            this.labelControl_ValidFrom.Location = new System.Drawing.Point(10, 53);
            this.labelControl_ValidFrom.Name = "labelControl_ValidFrom";
            this.labelControl_ValidFrom.TabIndex = 5;
            this.labelControl_ValidFrom.Text = "Hiệu lực từ";
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(90, 50);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_ValidFrom.TabIndex = 6;
            // 
            // labelControl_ValidTo
            // 
            this.labelControl_ValidTo.Location = new System.Drawing.Point(230, 53);
            this.labelControl_ValidTo.Name = "labelControl_ValidTo";
            this.labelControl_ValidTo.TabIndex = 7;
            this.labelControl_ValidTo.Text = "đến";
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.EditValue = null;
            this.dateEdit_ValidTo.Location = new System.Drawing.Point(270, 50);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_ValidTo.TabIndex = 8;
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Location = new System.Drawing.Point(444, 400);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(85, 23);
            this.simpleButton_Save.TabIndex = 4;
            this.simpleButton_Save.Text = "Lưu quyền";
            this.simpleButton_Save.Click += new System.EventHandler(this.simpleButton_Save_Click);
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.Location = new System.Drawing.Point(539, 400);
            this.simpleButton_Close.Name = "simpleButton_Close";
            this.simpleButton_Close.Size = new System.Drawing.Size(85, 23);
            this.simpleButton_Close.TabIndex = 5;
            this.simpleButton_Close.Text = "Đóng";
            this.simpleButton_Close.Click += new System.EventHandler(this.simpleButton_Close_Click);
            this.groupBox_Users.Controls.Add(this.listBox_Users);
            this.groupBox_Users.Controls.Add(this.buttonEditUserCtrl_User);
            this.groupBox_Users.Controls.Add(this.simpleButton_AddUser);
            this.groupBox_Users.Controls.Add(this.simpleButton_DeleteUser);
            this.groupBox_Groups.Controls.Add(this.listBox_Groups);
            this.groupBox_Groups.Controls.Add(this.buttonEditUserCtrl_Group);
            this.groupBox_Groups.Controls.Add(this.simpleButton_AddGroup);
            this.groupBox_Groups.Controls.Add(this.simpleButton_DeleteGroup);
            this.groupBox_Rights.Controls.Add(this.checkEdit_Read);
            this.groupBox_Rights.Controls.Add(this.checkEdit_Update);
            this.groupBox_Rights.Controls.Add(this.checkEdit_Create);
            this.groupBox_Rights.Controls.Add(this.checkEdit_Delete);
            this.groupBox_Rights.Controls.Add(this.checkEdit_Print);
            this.groupBox_Rights.Controls.Add(this.labelControl_ValidFrom);
            this.groupBox_Rights.Controls.Add(this.dateEdit_ValidFrom);
            this.groupBox_Rights.Controls.Add(this.labelControl_ValidTo);
            this.groupBox_Rights.Controls.Add(this.dateEdit_ValidTo);
            // 
            // AuthorizationFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 435);
            this.Controls.Add(this.labelControl_Resource);
            this.Controls.Add(this.groupBox_Users);
            this.Controls.Add(this.groupBox_Groups);
            this.Controls.Add(this.groupBox_Rights);
            this.Controls.Add(this.simpleButton_Save);
            this.Controls.Add(this.simpleButton_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AuthorizationFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Phân quyền";
            this.groupBox_Users.ResumeLayout(false);
            this.groupBox_Groups.ResumeLayout(false);
            this.groupBox_Rights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Read.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Update.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Create.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Delete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Print.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Resource;
        private System.Windows.Forms.GroupBox groupBox_Users;
        private System.Windows.Forms.ListBox listBox_Users;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_User;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddUser;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeleteUser;
        private System.Windows.Forms.GroupBox groupBox_Groups;
        private System.Windows.Forms.ListBox listBox_Groups;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Group;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeleteGroup;
        private System.Windows.Forms.GroupBox groupBox_Rights;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Read;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Update;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Create;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Delete;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Print;
        private DevExpress.XtraEditors.LabelControl labelControl_ValidFrom;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFrom;
        private DevExpress.XtraEditors.LabelControl labelControl_ValidTo;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidTo;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
    }
}
