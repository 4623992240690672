namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class MappingFrm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MappingFrm));
            this.gridControl_BrandNames = new DevExpress.XtraGrid.GridControl();
            this.tNSReportModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_BrandNames = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampaign1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBroadcastStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTVCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_ExcelPath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.buttonEditUserCtrl_Chanel = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.gridView_Products = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampaign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifiedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_Products = new DevExpress.XtraGrid.GridControl();
            this.tapeModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Info = new DevExpress.XtraEditors.GroupControl();
            this.buttonEditUserCtrl_Tape = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BrandNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tNSReportModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BrandNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_ExcelPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Products)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Products)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tapeModelBindingSource)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Info)).BeginInit();
            this.groupControl_Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl_BrandNames
            // 
            this.gridControl_BrandNames.DataSource = this.tNSReportModelBindingSource;
            this.gridControl_BrandNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_BrandNames.Location = new System.Drawing.Point(0, 0);
            this.gridControl_BrandNames.MainView = this.gridView_BrandNames;
            this.gridControl_BrandNames.Name = "gridControl_BrandNames";
            this.gridControl_BrandNames.Size = new System.Drawing.Size(369, 287);
            this.gridControl_BrandNames.TabIndex = 0;
            this.gridControl_BrandNames.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BrandNames});
            // 
            // tNSReportModelBindingSource
            // 
            this.tNSReportModelBindingSource.DataSource = typeof(TVAMS.PresentationServices.ViewObjects.TNSReportModel);
            // 
            // gridView_BrandNames
            // 
            this.gridView_BrandNames.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTV,
            this.colBrandName,
            this.colCampaign1,
            this.colAdCode,
            this.colDur,
            this.colStartTime,
            this.colBroadcastStatus,
            this.colTVCName});
            this.gridView_BrandNames.GridControl = this.gridControl_BrandNames;
            this.gridView_BrandNames.Name = "gridView_BrandNames";
            this.gridView_BrandNames.OptionsView.ShowAutoFilterRow = true;
            // 
            // colTV
            // 
            this.colTV.FieldName = "TV";
            this.colTV.Name = "colTV";
            // 
            // colBrandName
            // 
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 0;
            // 
            // colCampaign1
            // 
            this.colCampaign1.FieldName = "Campaign";
            this.colCampaign1.Name = "colCampaign1";
            this.colCampaign1.Visible = true;
            this.colCampaign1.VisibleIndex = 1;
            // 
            // colAdCode
            // 
            this.colAdCode.FieldName = "AdCode";
            this.colAdCode.Name = "colAdCode";
            this.colAdCode.Visible = true;
            this.colAdCode.VisibleIndex = 4;
            // 
            // colDur
            // 
            this.colDur.FieldName = "Dur";
            this.colDur.Name = "colDur";
            this.colDur.Visible = true;
            this.colDur.VisibleIndex = 2;
            // 
            // colStartTime
            // 
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            // 
            // colBroadcastStatus
            // 
            this.colBroadcastStatus.FieldName = "BroadcastStatus";
            this.colBroadcastStatus.Name = "colBroadcastStatus";
            // 
            // colTVCName
            // 
            this.colTVCName.FieldName = "TVCName";
            this.colTVCName.Name = "colTVCName";
            this.colTVCName.Visible = true;
            this.colTVCName.VisibleIndex = 3;
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(266, 333);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Exit.TabIndex = 5;
            this.simpleButton_Exit.Text = "Thoát";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // buttonEdit_ExcelPath
            // 
            this.buttonEdit_ExcelPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEdit_ExcelPath.Location = new System.Drawing.Point(58, 48);
            this.buttonEdit_ExcelPath.Name = "buttonEdit_ExcelPath";
            this.buttonEdit_ExcelPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_ExcelPath.Size = new System.Drawing.Size(191, 20);
            this.buttonEdit_ExcelPath.TabIndex = 6;
            this.buttonEdit_ExcelPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_ExcelPath_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(8, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "File excel";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // buttonEditUserCtrl_Chanel
            // 
            this.buttonEditUserCtrl_Chanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEditUserCtrl_Chanel.EditButtonText = "";
            this.buttonEditUserCtrl_Chanel.ListFrm = null;
            this.buttonEditUserCtrl_Chanel.Location = new System.Drawing.Point(58, 25);
            this.buttonEditUserCtrl_Chanel.Name = "buttonEditUserCtrl_Chanel";
            this.buttonEditUserCtrl_Chanel.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Chanel.SelectedID = "";
            this.buttonEditUserCtrl_Chanel.Size = new System.Drawing.Size(191, 22);
            this.buttonEditUserCtrl_Chanel.TabIndex = 8;
            // 
            // gridView_Products
            // 
            this.gridView_Products.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colCode,
            this.colName,
            this.colDuration,
            this.colStatus,
            this.colValidFrom,
            this.colValidTo,
            this.colProductCode,
            this.colAdTypeCode,
            this.colDescription,
            this.colCustomerCode,
            this.colUserCode,
            this.colCampaign,
            this.colModifiedTime});
            this.gridView_Products.GridControl = this.gridControl_Products;
            this.gridView_Products.Name = "gridView_Products";
            this.gridView_Products.OptionsView.ShowAutoFilterRow = true;
            this.gridView_Products.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView2_RowCellClick);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colDuration
            // 
            this.colDuration.FieldName = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.Visible = true;
            this.colDuration.VisibleIndex = 2;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // colValidFrom
            // 
            this.colValidFrom.FieldName = "ValidFrom";
            this.colValidFrom.Name = "colValidFrom";
            // 
            // colValidTo
            // 
            this.colValidTo.FieldName = "ValidTo";
            this.colValidTo.Name = "colValidTo";
            // 
            // colProductCode
            // 
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            // 
            // colAdTypeCode
            // 
            this.colAdTypeCode.FieldName = "AdTypeCode";
            this.colAdTypeCode.Name = "colAdTypeCode";
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            // 
            // colCustomerCode
            // 
            this.colCustomerCode.FieldName = "CustomerCode";
            this.colCustomerCode.Name = "colCustomerCode";
            // 
            // colUserCode
            // 
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            // 
            // colCampaign
            // 
            this.colCampaign.FieldName = "Campaign";
            this.colCampaign.Name = "colCampaign";
            // 
            // colModifiedTime
            // 
            this.colModifiedTime.FieldName = "ModifiedTime";
            this.colModifiedTime.Name = "colModifiedTime";
            // 
            // gridControl_Products
            // 
            this.gridControl_Products.DataSource = this.tapeModelBindingSource;
            this.gridControl_Products.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Products.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Products.MainView = this.gridView_Products;
            this.gridControl_Products.Name = "gridControl_Products";
            this.gridControl_Products.Size = new System.Drawing.Size(359, 287);
            this.gridControl_Products.TabIndex = 9;
            this.gridControl_Products.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Products});
            // 
            // tapeModelBindingSource
            // 
            this.tapeModelBindingSource.DataSource = typeof(TVAMS.PresentationServices.ViewObjects.TapeModel);
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_Save.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Save.Image")));
            this.simpleButton_Save.Location = new System.Drawing.Point(266, 304);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Save.TabIndex = 10;
            this.simpleButton_Save.Text = "Lưu";
            this.simpleButton_Save.Click += new System.EventHandler(this.simpleButton_Save_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridControl_BrandNames);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridControl_Products);
            this.splitContainer1.Size = new System.Drawing.Size(732, 287);
            this.splitContainer1.SplitterDistance = 369;
            this.splitContainer1.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(8, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Kênh";
            // 
            // groupControl_Info
            // 
            this.groupControl_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl_Info.Controls.Add(this.buttonEditUserCtrl_Chanel);
            this.groupControl_Info.Controls.Add(this.labelControl2);
            this.groupControl_Info.Controls.Add(this.buttonEdit_ExcelPath);
            this.groupControl_Info.Controls.Add(this.labelControl1);
            this.groupControl_Info.Location = new System.Drawing.Point(0, 286);
            this.groupControl_Info.Name = "groupControl_Info";
            this.groupControl_Info.Size = new System.Drawing.Size(260, 71);
            this.groupControl_Info.TabIndex = 13;
            // 
            // buttonEditUserCtrl_Tape
            // 
            this.buttonEditUserCtrl_Tape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Tape.EditButtonText = "";
            this.buttonEditUserCtrl_Tape.ListFrm = null;
            this.buttonEditUserCtrl_Tape.Location = new System.Drawing.Point(569, 311);
            this.buttonEditUserCtrl_Tape.Name = "buttonEditUserCtrl_Tape";
            this.buttonEditUserCtrl_Tape.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Tape.SelectedID = "";
            this.buttonEditUserCtrl_Tape.Size = new System.Drawing.Size(151, 22);
            this.buttonEditUserCtrl_Tape.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(516, 314);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Băng hình";
            // 
            // MappingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 358);
            this.Controls.Add(this.buttonEditUserCtrl_Tape);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.groupControl_Info);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.simpleButton_Save);
            this.Controls.Add(this.simpleButton_Exit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MappingFrm";
            this.Text = "Mapping";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MappingFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BrandNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tNSReportModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BrandNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_ExcelPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Products)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Products)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tapeModelBindingSource)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Info)).EndInit();
            this.groupControl_Info.ResumeLayout(false);
            this.groupControl_Info.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_ExcelPath;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Chanel;
        private DevExpress.XtraGrid.GridControl gridControl_BrandNames;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BrandNames;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Products;
        private DevExpress.XtraGrid.GridControl gridControl_Products;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.BindingSource tNSReportModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTV;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colAdCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDur;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colBroadcastStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colValidFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colValidTo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAdTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCampaign;
        private DevExpress.XtraGrid.Columns.GridColumn colModifiedTime;
        private System.Windows.Forms.BindingSource tapeModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCampaign1;
        private DevExpress.XtraGrid.Columns.GridColumn colTVCName;
        private DevExpress.XtraEditors.GroupControl groupControl_Info;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Tape;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
