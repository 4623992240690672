namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class AppUserFrm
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_UserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Password = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_EmployeeCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Kind = new System.Windows.Forms.ComboBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidFromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidToDate = new DevExpress.XtraEditors.DateEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidToDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 278);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Tên đăng nhập";
            // 
            // textEdit_UserName
            // 
            this.textEdit_UserName.Location = new System.Drawing.Point(170, 65);
            this.textEdit_UserName.Name = "textEdit_UserName";
            this.textEdit_UserName.Size = new System.Drawing.Size(330, 20);
            this.textEdit_UserName.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Mật khẩu";
            // 
            // textEdit_Password
            // 
            this.textEdit_Password.Properties.PasswordChar = '*';
            this.textEdit_Password.Location = new System.Drawing.Point(170, 93);
            this.textEdit_Password.Name = "textEdit_Password";
            this.textEdit_Password.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Password.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 124);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Nhân viên";
            // 
            // buttonEditUserCtrl_EmployeeCode
            // 
            this.buttonEditUserCtrl_EmployeeCode.Location = new System.Drawing.Point(170, 121);
            this.buttonEditUserCtrl_EmployeeCode.Name = "buttonEditUserCtrl_EmployeeCode";
            this.buttonEditUserCtrl_EmployeeCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_EmployeeCode.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Loại";
            // 
            // comboBox_Kind
            // 
            this.comboBox_Kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Kind.FormattingEnabled = true;
            this.comboBox_Kind.Location = new System.Drawing.Point(170, 151);
            this.comboBox_Kind.Name = "comboBox_Kind";
            this.comboBox_Kind.Size = new System.Drawing.Size(330, 20);
            this.comboBox_Kind.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 182);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Trạng thái";
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(170, 179);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(330, 20);
            this.comboBox_Status.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 210);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Hiệu lực từ";
            // 
            // dateEdit_ValidFromDate
            // 
            this.dateEdit_ValidFromDate.EditValue = null;
            this.dateEdit_ValidFromDate.Location = new System.Drawing.Point(170, 207);
            this.dateEdit_ValidFromDate.Name = "dateEdit_ValidFromDate";
            this.dateEdit_ValidFromDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidFromDate.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 238);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Text = "Hiệu lực đến";
            // 
            // dateEdit_ValidToDate
            // 
            this.dateEdit_ValidToDate.EditValue = null;
            this.dateEdit_ValidToDate.Location = new System.Drawing.Point(170, 235);
            this.dateEdit_ValidToDate.Name = "dateEdit_ValidToDate";
            this.dateEdit_ValidToDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidToDate.TabIndex = 6;
            // 
            // AppUserFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 328);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_UserName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Password);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonEditUserCtrl_EmployeeCode);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBox_Kind);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.dateEdit_ValidFromDate);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.dateEdit_ValidToDate);
            this.Name = "AppUserFrm";
            this.Text = "Chi tiết người dùng";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidToDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_UserName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Password;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_EmployeeCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.ComboBox comboBox_Kind;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFromDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidToDate;
    }
}
