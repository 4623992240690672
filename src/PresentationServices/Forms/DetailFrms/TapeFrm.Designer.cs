namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class TapeFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TapeFrm));
            this.checkEdit_AllowGolden = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AllowPriority = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.textEdit_Duration = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_khongbookuutien = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_khongbookgiovang = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_AdTypeCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.buttonEditUserCtrl_ProductCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.textEdit_Campaign = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.listObjectsUserCtrl1 = new TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AllowGolden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AllowPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Duration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_khongbookuutien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_khongbookgiovang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Campaign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.DetailName = "băng hình";
            resources.ApplyResources(this.detailInfrmUserCtrl2, "detailInfrmUserCtrl2");
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.button_Add, "button_Add");
            // 
            // button_Save
            // 
            resources.ApplyResources(this.button_Save, "button_Save");
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            // 
            // button_Search
            // 
            resources.ApplyResources(this.button_Search, "button_Search");
            // 
            // checkEdit_AllowGolden
            // 
            resources.ApplyResources(this.checkEdit_AllowGolden, "checkEdit_AllowGolden");
            this.checkEdit_AllowGolden.Name = "checkEdit_AllowGolden";
            // 
            // checkEdit_AllowPriority
            // 
            resources.ApplyResources(this.checkEdit_AllowPriority, "checkEdit_AllowPriority");
            this.checkEdit_AllowPriority.Name = "checkEdit_AllowPriority";
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.textEdit_Duration);
            this.xtraTabPage1.Controls.Add(this.checkEdit_khongbookuutien);
            this.xtraTabPage1.Controls.Add(this.checkEdit_khongbookgiovang);
            this.xtraTabPage1.Controls.Add(this.textEdit_Code);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.memoEdit_Description);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.dateEdit_ValidFrom);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_AdTypeCode);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.dateEdit_ValidTo);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.comboBox_Status);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_ProductCode);
            this.xtraTabPage1.Controls.Add(this.textEdit_Campaign);
            this.xtraTabPage1.Controls.Add(this.textEdit_Name);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // textEdit_Duration
            // 
            resources.ApplyResources(this.textEdit_Duration, "textEdit_Duration");
            this.textEdit_Duration.Name = "textEdit_Duration";
            // 
            // checkEdit_khongbookuutien
            // 
            resources.ApplyResources(this.checkEdit_khongbookuutien, "checkEdit_khongbookuutien");
            this.checkEdit_khongbookuutien.Name = "checkEdit_khongbookuutien";
            this.checkEdit_khongbookuutien.Properties.Caption = resources.GetString("checkEdit_khongbookuutien.Properties.Caption");
            // 
            // checkEdit_khongbookgiovang
            // 
            resources.ApplyResources(this.checkEdit_khongbookgiovang, "checkEdit_khongbookgiovang");
            this.checkEdit_khongbookgiovang.Name = "checkEdit_khongbookgiovang";
            this.checkEdit_khongbookgiovang.Properties.Caption = resources.GetString("checkEdit_khongbookgiovang.Properties.Caption");
            // 
            // textEdit_Code
            // 
            resources.ApplyResources(this.textEdit_Code, "textEdit_Code");
            this.textEdit_Code.Name = "textEdit_Code";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // memoEdit_Description
            // 
            resources.ApplyResources(this.memoEdit_Description, "memoEdit_Description");
            this.memoEdit_Description.Name = "memoEdit_Description";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // dateEdit_ValidFrom
            // 
            resources.ApplyResources(this.dateEdit_ValidFrom, "dateEdit_ValidFrom");
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit_ValidFrom.Properties.Buttons"))))});
            this.dateEdit_ValidFrom.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_ValidFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ValidFrom.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_ValidFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ValidFrom.Properties.Mask.EditMask = resources.GetString("dateEdit_ValidFrom.Properties.Mask.EditMask");
            this.dateEdit_ValidFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // buttonEditUserCtrl_AdTypeCode
            // 
            resources.ApplyResources(this.buttonEditUserCtrl_AdTypeCode, "buttonEditUserCtrl_AdTypeCode");
            this.buttonEditUserCtrl_AdTypeCode.EditButtonText = "";
            this.buttonEditUserCtrl_AdTypeCode.ListFrm = null;
            this.buttonEditUserCtrl_AdTypeCode.Name = "buttonEditUserCtrl_AdTypeCode";
            this.buttonEditUserCtrl_AdTypeCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_AdTypeCode.SelectedID = "";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // dateEdit_ValidTo
            // 
            resources.ApplyResources(this.dateEdit_ValidTo, "dateEdit_ValidTo");
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit_ValidTo.Properties.Buttons"))))});
            this.dateEdit_ValidTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // comboBox_Status
            // 
            resources.ApplyResources(this.comboBox_Status, "comboBox_Status");
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Name = "comboBox_Status";
            // 
            // buttonEditUserCtrl_ProductCode
            // 
            resources.ApplyResources(this.buttonEditUserCtrl_ProductCode, "buttonEditUserCtrl_ProductCode");
            this.buttonEditUserCtrl_ProductCode.EditButtonText = "";
            this.buttonEditUserCtrl_ProductCode.ListFrm = null;
            this.buttonEditUserCtrl_ProductCode.Name = "buttonEditUserCtrl_ProductCode";
            this.buttonEditUserCtrl_ProductCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ProductCode.SelectedID = "";
            // 
            // textEdit_Campaign
            // 
            resources.ApplyResources(this.textEdit_Campaign, "textEdit_Campaign");
            this.textEdit_Campaign.Name = "textEdit_Campaign";
            // 
            // textEdit_Name
            // 
            resources.ApplyResources(this.textEdit_Name, "textEdit_Name");
            this.textEdit_Name.Name = "textEdit_Name";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.listObjectsUserCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // listObjectsUserCtrl1
            // 
            this.listObjectsUserCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl1.DetailForm = null;
            resources.ApplyResources(this.listObjectsUserCtrl1, "listObjectsUserCtrl1");
            this.listObjectsUserCtrl1.ListForm = null;
            this.listObjectsUserCtrl1.Mode = TVAMS.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl1.ModelType = null;
            this.listObjectsUserCtrl1.Name = "listObjectsUserCtrl1";
            this.listObjectsUserCtrl1.ObjectListName = "khách hàng";
            this.listObjectsUserCtrl1.UICtrl = null;
            // 
            // TapeFrm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.xtraTabControl1);
            this.Info = "băng hình";
            this.Name = "TapeFrm";
            this.Load += new System.EventHandler(this.TapeFrm_Load);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AllowGolden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AllowPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Duration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_khongbookuutien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_khongbookgiovang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Campaign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFrom;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_AdTypeCode;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidTo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ProductCode;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_Campaign;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AllowPriority;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AllowGolden;
        private DevExpress.XtraEditors.CheckEdit checkEdit_khongbookuutien;
        private DevExpress.XtraEditors.CheckEdit checkEdit_khongbookgiovang;
        private DevExpress.XtraEditors.TextEdit textEdit_Duration;
    }
}
