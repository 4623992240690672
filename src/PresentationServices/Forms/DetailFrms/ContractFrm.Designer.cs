namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class ContractFrm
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
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_CustomerCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_EmployeeCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_BlockCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_ContractTypeCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SignDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_SignSource = new System.Windows.Forms.ComboBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Content = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.listObjectsUserCtrl_Sections = new TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.listObjectsUserCtrl_PaymentTerms = new TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SignDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Content.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 590);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Số hợp đồng";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Location = new System.Drawing.Point(170, 65);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Tên";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(170, 93);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Name.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 124);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Khách hàng";
            // 
            // buttonEditUserCtrl_CustomerCode
            // 
            this.buttonEditUserCtrl_CustomerCode.Location = new System.Drawing.Point(170, 121);
            this.buttonEditUserCtrl_CustomerCode.Name = "buttonEditUserCtrl_CustomerCode";
            this.buttonEditUserCtrl_CustomerCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_CustomerCode.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Nhân viên quản lý";
            // 
            // buttonEditUserCtrl_EmployeeCode
            // 
            this.buttonEditUserCtrl_EmployeeCode.Location = new System.Drawing.Point(170, 151);
            this.buttonEditUserCtrl_EmployeeCode.Name = "buttonEditUserCtrl_EmployeeCode";
            this.buttonEditUserCtrl_EmployeeCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_EmployeeCode.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 184);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Block tài trợ";
            // 
            // buttonEditUserCtrl_BlockCode
            // 
            this.buttonEditUserCtrl_BlockCode.Location = new System.Drawing.Point(170, 181);
            this.buttonEditUserCtrl_BlockCode.Name = "buttonEditUserCtrl_BlockCode";
            this.buttonEditUserCtrl_BlockCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_BlockCode.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 214);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Loại hợp đồng";
            // 
            // buttonEditUserCtrl_ContractTypeCode
            // 
            this.buttonEditUserCtrl_ContractTypeCode.Location = new System.Drawing.Point(170, 211);
            this.buttonEditUserCtrl_ContractTypeCode.Name = "buttonEditUserCtrl_ContractTypeCode";
            this.buttonEditUserCtrl_ContractTypeCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_ContractTypeCode.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 244);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Text = "Ngày ký";
            // 
            // dateEdit_SignDate
            // 
            this.dateEdit_SignDate.EditValue = null;
            this.dateEdit_SignDate.Location = new System.Drawing.Point(170, 241);
            this.dateEdit_SignDate.Name = "dateEdit_SignDate";
            this.dateEdit_SignDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_SignDate.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 272);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 108;
            this.labelControl8.Text = "Hiệu lực từ";
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(170, 269);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidFrom.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 300);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 109;
            this.labelControl9.Text = "Hiệu lực đến";
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.EditValue = null;
            this.dateEdit_ValidTo.Location = new System.Drawing.Point(170, 297);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidTo.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 328);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 110;
            this.labelControl10.Text = "Đơn vị ký";
            // 
            // comboBox_SignSource
            // 
            this.comboBox_SignSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SignSource.FormattingEnabled = true;
            this.comboBox_SignSource.Location = new System.Drawing.Point(170, 325);
            this.comboBox_SignSource.Name = "comboBox_SignSource";
            this.comboBox_SignSource.Size = new System.Drawing.Size(330, 20);
            this.comboBox_SignSource.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 356);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 111;
            this.labelControl11.Text = "Trạng thái";
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(170, 353);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(330, 20);
            this.comboBox_Status.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(20, 384);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 112;
            this.labelControl12.Text = "Nội dung";
            // 
            // memoEdit_Content
            // 
            this.memoEdit_Content.Location = new System.Drawing.Point(170, 381);
            this.memoEdit_Content.Name = "memoEdit_Content";
            this.memoEdit_Content.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Content.TabIndex = 11;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 452);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 113;
            this.labelControl13.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(170, 449);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Description.TabIndex = 12;
            // 
            // ContractFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 640);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.textEdit_Code);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.textEdit_Name);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_CustomerCode);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_EmployeeCode);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_BlockCode);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_ContractTypeCode);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.dateEdit_SignDate);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.dateEdit_ValidFrom);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.dateEdit_ValidTo);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.comboBox_SignSource);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.comboBox_Status);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.memoEdit_Content);
            this.xtraTabPage1.Controls.Add(this.labelControl13);
            this.xtraTabPage1.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.xtraTabControl1);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 50);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(520, 540);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "Thông tin chung";
            this.xtraTabPage2.Controls.Add(this.listObjectsUserCtrl_Sections);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "Điều khoản";
            this.xtraTabPage3.Controls.Add(this.listObjectsUserCtrl_PaymentTerms);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "Thanh toán";
            // 
            // listObjectsUserCtrl_Sections
            // 
            this.listObjectsUserCtrl_Sections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listObjectsUserCtrl_Sections.Mode = TVAMS.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_Sections.Name = "listObjectsUserCtrl_Sections";
            this.listObjectsUserCtrl_Sections.ObjectListName = "điều khoản";
            // 
            // listObjectsUserCtrl_PaymentTerms
            // 
            this.listObjectsUserCtrl_PaymentTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listObjectsUserCtrl_PaymentTerms.Mode = TVAMS.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_PaymentTerms.Name = "listObjectsUserCtrl_PaymentTerms";
            this.listObjectsUserCtrl_PaymentTerms.ObjectListName = "đợt thanh toán";
            this.Name = "ContractFrm";
            this.Text = "Chi tiết hợp đồng";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SignDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Content.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_CustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_EmployeeCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_BlockCode;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractTypeCode;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEdit_SignDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFrom;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidTo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.ComboBox comboBox_SignSource;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Content;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_Sections;
        private TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_PaymentTerms;
    }
}
