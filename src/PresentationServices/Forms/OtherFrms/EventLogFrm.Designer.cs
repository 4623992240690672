namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class EventLogFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit_FilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.gridControl_Comparation = new DevExpress.XtraGrid.GridControl();
            this.gridView_Comparation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Chanel = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.tNSReportModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_FilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Comparation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Comparation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tNSReportModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "File Excel";
            // 
            // buttonEdit_FilePath
            // 
            this.buttonEdit_FilePath.Location = new System.Drawing.Point(80, 10);
            this.buttonEdit_FilePath.Name = "buttonEdit_FilePath";
            this.buttonEdit_FilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_FilePath.Size = new System.Drawing.Size(262, 20);
            this.buttonEdit_FilePath.TabIndex = 1;
            this.buttonEdit_FilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_FilePath_ButtonClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // gridControl_Comparation
            // 
            this.gridControl_Comparation.DataSource = this.tNSReportModelBindingSource;
            this.gridControl_Comparation.Location = new System.Drawing.Point(12, 78);
            this.gridControl_Comparation.MainView = this.gridView_Comparation;
            this.gridControl_Comparation.Name = "gridControl_Comparation";
            this.gridControl_Comparation.Size = new System.Drawing.Size(669, 343);
            this.gridControl_Comparation.TabIndex = 2;
            this.gridControl_Comparation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Comparation});
            // 
            // gridView_Comparation
            // 
            this.gridView_Comparation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTV,
            this.colBrandName,
            this.colAdCode,
            this.colDur,
            this.colStartTime,
            this.colProductName});
            this.gridView_Comparation.GridControl = this.gridControl_Comparation;
            this.gridView_Comparation.Name = "gridView_Comparation";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Kênh";
            // 
            // buttonEditUserCtrl_Chanel
            // 
            this.buttonEditUserCtrl_Chanel.EditButtonText = "";
            this.buttonEditUserCtrl_Chanel.ListFrm = null;
            this.buttonEditUserCtrl_Chanel.Location = new System.Drawing.Point(80, 40);
            this.buttonEditUserCtrl_Chanel.Name = "buttonEditUserCtrl_Chanel";
            this.buttonEditUserCtrl_Chanel.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Chanel.SelectedID = "";
            this.buttonEditUserCtrl_Chanel.Size = new System.Drawing.Size(262, 22);
            this.buttonEditUserCtrl_Chanel.TabIndex = 4;
            // 
            // tNSReportModelBindingSource
            // 
            this.tNSReportModelBindingSource.DataSource = typeof(TVAMS.PresentationServices.ViewObjects.TNSReportModel);
            // 
            // colTV
            // 
            this.colTV.FieldName = "TV";
            this.colTV.FieldNameSortGroup = "TV";
            this.colTV.Name = "colTV";
            this.colTV.Visible = true;
            this.colTV.VisibleIndex = 0;
            // 
            // colBrandName
            // 
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 1;
            // 
            // colAdCode
            // 
            this.colAdCode.FieldName = "AdCode";
            this.colAdCode.Name = "colAdCode";
            this.colAdCode.Visible = true;
            this.colAdCode.VisibleIndex = 2;
            // 
            // colDur
            // 
            this.colDur.FieldName = "Dur";
            this.colDur.Name = "colDur";
            this.colDur.Visible = true;
            this.colDur.VisibleIndex = 3;
            // 
            // colStartTime
            // 
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.Visible = true;
            this.colStartTime.VisibleIndex = 4;
            // 
            // colProductName
            // 
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 5;
            // 
            // EventLogFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 433);
            this.Controls.Add(this.buttonEditUserCtrl_Chanel);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControl_Comparation);
            this.Controls.Add(this.buttonEdit_FilePath);
            this.Controls.Add(this.labelControl1);
            this.Name = "EventLogFrm";
            this.Text = "EventLogFrm";
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_FilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Comparation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Comparation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tNSReportModelBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_FilePath;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraGrid.GridControl gridControl_Comparation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Comparation;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Chanel;
        private System.Windows.Forms.BindingSource tNSReportModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTV;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colAdCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDur;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
    }
}
