namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class DailySchedulerOrderFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DailySchedulerOrderFrm));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dịchLênToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dịchXuốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dailySchedulerOrderModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSpotID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaySession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProgram = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubBlockCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampaign1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractSessionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTapeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colPending = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBroadcastTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIsBroadcasted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScheduleTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorityAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStart_end_Time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBroadcastStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintedName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlotID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpotOrd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntAdStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTapeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Reload = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CheckRule = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Exit = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox_Tape = new System.Windows.Forms.GroupBox();
            this.buttonEditUserCtrl_Tape = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl_RowCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Info = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gridControl_EventLog = new DevExpress.XtraGrid.GridControl();
            this.eventlogModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_EventLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBroadcastTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTapeCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDur1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.tNSReportModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampaign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPIB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dailySchedulerOrderModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox_Tape.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventlogModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tNSReportModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.dailySchedulerOrderModelBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(400, 431);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dịchLênToolStripMenuItem,
            this.dịchXuốngToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(135, 48);
            // 
            // dịchLênToolStripMenuItem
            // 
            this.dịchLênToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dịchLênToolStripMenuItem.Image")));
            this.dịchLênToolStripMenuItem.Name = "dịchLênToolStripMenuItem";
            this.dịchLênToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.dịchLênToolStripMenuItem.Text = "Dịch lên";
            this.dịchLênToolStripMenuItem.Click += new System.EventHandler(this.dịchLênToolStripMenuItem_Click);
            // 
            // dịchXuốngToolStripMenuItem
            // 
            this.dịchXuốngToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dịchXuốngToolStripMenuItem.Image")));
            this.dịchXuốngToolStripMenuItem.Name = "dịchXuốngToolStripMenuItem";
            this.dịchXuốngToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.dịchXuốngToolStripMenuItem.Text = "Dịch xuống";
            this.dịchXuốngToolStripMenuItem.Click += new System.EventHandler(this.dịchXuốngToolStripMenuItem_Click);
            // 
            // dailySchedulerOrderModelBindingSource
            // 
            this.dailySchedulerOrderModelBindingSource.DataSource = typeof(TVAMS.PresentationServices.ViewObjects.DailySchedulerOrderModel);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSpotID,
            this.colDaySession,
            this.colProgram,
            this.colSubBlockCode,
            this.colProductCategory,
            this.colProductName1,
            this.colCampaign1,
            this.colContractCode,
            this.colContractSessionCode,
            this.colBookCode,
            this.colTapeCode,
            this.colDuration,
            this.colPos,
            this.colPending,
            this.colDescription,
            this.colBroadcastTime,
            this.colIsBroadcasted,
            this.colScheduleTime,
            this.colAmount,
            this.colPriorityAmount,
            this.colOrd,
            this.colStart_end_Time,
            this.colBroadcastStatus,
            this.colBookNote,
            this.colAdStyle,
            this.colPrintedName,
            this.colSlotID,
            this.colBlock,
            this.colSpotOrd,
            this.colIntAdStyle,
            this.colTapeName});
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView1.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView1_CustomRowFilter);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // colSpotID
            // 
            this.colSpotID.FieldName = "SpotID";
            this.colSpotID.Name = "colSpotID";
            this.colSpotID.OptionsColumn.AllowEdit = false;
            this.colSpotID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colDaySession
            // 
            this.colDaySession.FieldName = "DaySession";
            this.colDaySession.Name = "colDaySession";
            this.colDaySession.OptionsColumn.AllowEdit = false;
            this.colDaySession.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDaySession.Visible = true;
            this.colDaySession.VisibleIndex = 0;
            // 
            // colProgram
            // 
            this.colProgram.FieldName = "Program";
            this.colProgram.Name = "colProgram";
            this.colProgram.OptionsColumn.AllowEdit = false;
            this.colProgram.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProgram.Visible = true;
            this.colProgram.VisibleIndex = 22;
            // 
            // colSubBlockCode
            // 
            this.colSubBlockCode.FieldName = "SubBlockCode";
            this.colSubBlockCode.Name = "colSubBlockCode";
            this.colSubBlockCode.OptionsColumn.AllowEdit = false;
            this.colSubBlockCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSubBlockCode.Visible = true;
            this.colSubBlockCode.VisibleIndex = 1;
            // 
            // colProductCategory
            // 
            this.colProductCategory.FieldName = "ProductCategory";
            this.colProductCategory.Name = "colProductCategory";
            this.colProductCategory.OptionsColumn.AllowEdit = false;
            this.colProductCategory.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProductCategory.Visible = true;
            this.colProductCategory.VisibleIndex = 2;
            // 
            // colProductName1
            // 
            this.colProductName1.FieldName = "ProductName";
            this.colProductName1.Name = "colProductName1";
            this.colProductName1.OptionsColumn.AllowEdit = false;
            this.colProductName1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCampaign1
            // 
            this.colCampaign1.FieldName = "Campaign";
            this.colCampaign1.Name = "colCampaign1";
            this.colCampaign1.OptionsColumn.AllowEdit = false;
            this.colCampaign1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCampaign1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCampaign1.Visible = true;
            this.colCampaign1.VisibleIndex = 6;
            // 
            // colContractCode
            // 
            this.colContractCode.FieldName = "ContractCode";
            this.colContractCode.Name = "colContractCode";
            this.colContractCode.OptionsColumn.AllowEdit = false;
            this.colContractCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colContractCode.Visible = true;
            this.colContractCode.VisibleIndex = 3;
            // 
            // colContractSessionCode
            // 
            this.colContractSessionCode.FieldName = "ContractSessionCode";
            this.colContractSessionCode.Name = "colContractSessionCode";
            this.colContractSessionCode.OptionsColumn.AllowEdit = false;
            this.colContractSessionCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colContractSessionCode.Visible = true;
            this.colContractSessionCode.VisibleIndex = 4;
            // 
            // colBookCode
            // 
            this.colBookCode.FieldName = "BookCode";
            this.colBookCode.Name = "colBookCode";
            this.colBookCode.OptionsColumn.AllowEdit = false;
            this.colBookCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBookCode.Visible = true;
            this.colBookCode.VisibleIndex = 7;
            // 
            // colTapeCode
            // 
            this.colTapeCode.FieldName = "TapeCode";
            this.colTapeCode.Name = "colTapeCode";
            this.colTapeCode.OptionsColumn.AllowEdit = false;
            this.colTapeCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTapeCode.Visible = true;
            this.colTapeCode.VisibleIndex = 5;
            // 
            // colDuration
            // 
            this.colDuration.FieldName = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.OptionsColumn.AllowEdit = false;
            this.colDuration.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDuration.Visible = true;
            this.colDuration.VisibleIndex = 8;
            // 
            // colPos
            // 
            this.colPos.ColumnEdit = this.repositoryItemComboBox1;
            this.colPos.FieldName = "Pos";
            this.colPos.Name = "colPos";
            this.colPos.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPos.Visible = true;
            this.colPos.VisibleIndex = 9;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.DropDownRows = 15;
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "A",
            "D",
            "E",
            "F"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // colPending
            // 
            this.colPending.FieldName = "Pending";
            this.colPending.Name = "colPending";
            this.colPending.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPending.Visible = true;
            this.colPending.VisibleIndex = 10;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 11;
            // 
            // colBroadcastTime
            // 
            this.colBroadcastTime.ColumnEdit = this.repositoryItemTextEdit1;
            this.colBroadcastTime.FieldName = "BroadcastTime";
            this.colBroadcastTime.Name = "colBroadcastTime";
            this.colBroadcastTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBroadcastTime.Visible = true;
            this.colBroadcastTime.VisibleIndex = 12;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.repositoryItemTextEdit1.Mask.EditMask = "([0-1][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9]";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colIsBroadcasted
            // 
            this.colIsBroadcasted.FieldName = "IsBroadcasted";
            this.colIsBroadcasted.Name = "colIsBroadcasted";
            this.colIsBroadcasted.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsBroadcasted.Visible = true;
            this.colIsBroadcasted.VisibleIndex = 13;
            // 
            // colScheduleTime
            // 
            this.colScheduleTime.ColumnEdit = this.repositoryItemTextEdit1;
            this.colScheduleTime.FieldName = "ScheduleTime";
            this.colScheduleTime.Name = "colScheduleTime";
            this.colScheduleTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colScheduleTime.Visible = true;
            this.colScheduleTime.VisibleIndex = 14;
            // 
            // colAmount
            // 
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 15;
            // 
            // colPriorityAmount
            // 
            this.colPriorityAmount.FieldName = "PriorityAmount";
            this.colPriorityAmount.Name = "colPriorityAmount";
            this.colPriorityAmount.OptionsColumn.AllowEdit = false;
            this.colPriorityAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPriorityAmount.Visible = true;
            this.colPriorityAmount.VisibleIndex = 16;
            // 
            // colOrd
            // 
            this.colOrd.FieldName = "Ord";
            this.colOrd.Name = "colOrd";
            this.colOrd.OptionsColumn.AllowEdit = false;
            this.colOrd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colStart_end_Time
            // 
            this.colStart_end_Time.FieldName = "Start_end_Time";
            this.colStart_end_Time.Name = "colStart_end_Time";
            this.colStart_end_Time.OptionsColumn.AllowEdit = false;
            this.colStart_end_Time.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colBroadcastStatus
            // 
            this.colBroadcastStatus.FieldName = "BroadcastStatus";
            this.colBroadcastStatus.Name = "colBroadcastStatus";
            this.colBroadcastStatus.OptionsColumn.AllowEdit = false;
            this.colBroadcastStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colBookNote
            // 
            this.colBookNote.Caption = "Block";
            this.colBookNote.FieldName = "BookNote";
            this.colBookNote.Name = "colBookNote";
            this.colBookNote.OptionsColumn.AllowEdit = false;
            this.colBookNote.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBookNote.Visible = true;
            this.colBookNote.VisibleIndex = 17;
            // 
            // colAdStyle
            // 
            this.colAdStyle.FieldName = "AdStyle";
            this.colAdStyle.Name = "colAdStyle";
            this.colAdStyle.OptionsColumn.AllowEdit = false;
            this.colAdStyle.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAdStyle.Visible = true;
            this.colAdStyle.VisibleIndex = 18;
            // 
            // colPrintedName
            // 
            this.colPrintedName.FieldName = "PrintedName";
            this.colPrintedName.Name = "colPrintedName";
            this.colPrintedName.OptionsColumn.AllowEdit = false;
            this.colPrintedName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrintedName.Visible = true;
            this.colPrintedName.VisibleIndex = 19;
            // 
            // colSlotID
            // 
            this.colSlotID.FieldName = "SlotID";
            this.colSlotID.Name = "colSlotID";
            this.colSlotID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colBlock
            // 
            this.colBlock.FieldName = "Block";
            this.colBlock.Name = "colBlock";
            this.colBlock.OptionsColumn.AllowEdit = false;
            this.colBlock.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBlock.OptionsColumn.ReadOnly = true;
            this.colBlock.Visible = true;
            this.colBlock.VisibleIndex = 20;
            // 
            // colSpotOrd
            // 
            this.colSpotOrd.FieldName = "SpotOrd";
            this.colSpotOrd.Name = "colSpotOrd";
            this.colSpotOrd.OptionsColumn.AllowEdit = false;
            this.colSpotOrd.OptionsColumn.AllowFocus = false;
            this.colSpotOrd.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSpotOrd.OptionsColumn.AllowIncrementalSearch = false;
            this.colSpotOrd.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSpotOrd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colIntAdStyle
            // 
            this.colIntAdStyle.FieldName = "IntAdStyle";
            this.colIntAdStyle.Name = "colIntAdStyle";
            this.colIntAdStyle.OptionsColumn.AllowEdit = false;
            this.colIntAdStyle.OptionsColumn.AllowFocus = false;
            this.colIntAdStyle.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colTapeName
            // 
            this.colTapeName.FieldName = "TapeName";
            this.colTapeName.Name = "colTapeName";
            this.colTapeName.OptionsColumn.AllowEdit = false;
            this.colTapeName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTapeName.Visible = true;
            this.colTapeName.VisibleIndex = 21;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_MoveUp,
            this.barButtonItem_MoveDown,
            this.barButtonItem_Reload,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem_CheckRule,
            this.barButtonItem4,
            this.barButtonItem_Exit});
            this.barManager1.MaxItemId = 14;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.repositoryItemButtonEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Reload),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_CheckRule),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Exit)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barButtonItem_MoveUp
            // 
            this.barButtonItem_MoveUp.Caption = "Dịch lên";
            this.barButtonItem_MoveUp.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveUp.Glyph")));
            this.barButtonItem_MoveUp.Id = 0;
            this.barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            this.barButtonItem_MoveUp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem_MoveDown
            // 
            this.barButtonItem_MoveDown.Caption = "Dịch xuống";
            this.barButtonItem_MoveDown.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveDown.Glyph")));
            this.barButtonItem_MoveDown.Id = 1;
            this.barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            this.barButtonItem_MoveDown.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Lưu";
            this.barButtonItem1.Enabled = false;
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Sắp tự động";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Tự động sắp gạt";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem_Reload
            // 
            this.barButtonItem_Reload.Caption = "Đọc lại dữ liệu";
            this.barButtonItem_Reload.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Reload.Glyph")));
            this.barButtonItem_Reload.Id = 2;
            this.barButtonItem_Reload.Name = "barButtonItem_Reload";
            this.barButtonItem_Reload.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem_Reload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Reload_ItemClick);
            // 
            // barButtonItem_CheckRule
            // 
            this.barButtonItem_CheckRule.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem_CheckRule.Caption = "Kiểm tra";
            this.barButtonItem_CheckRule.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_CheckRule.Glyph")));
            this.barButtonItem_CheckRule.Id = 9;
            this.barButtonItem_CheckRule.Name = "barButtonItem_CheckRule";
            this.barButtonItem_CheckRule.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem_CheckRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_CheckRule_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem4.Caption = "In";
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 10;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem_Exit
            // 
            this.barButtonItem_Exit.Caption = "Thoát";
            this.barButtonItem_Exit.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Exit.Glyph")));
            this.barButtonItem_Exit.Id = 11;
            this.barButtonItem_Exit.Name = "barButtonItem_Exit";
            this.barButtonItem_Exit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Exit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(783, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 482);
            this.barDockControlBottom.Size = new System.Drawing.Size(783, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 482);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(783, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 482);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox_Tape);
            this.splitContainer1.Panel1.Controls.Add(this.simpleButton_Exit);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl_RowCount);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl_Info);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(783, 482);
            this.splitContainer1.SplitterDistance = 47;
            this.splitContainer1.TabIndex = 5;
            // 
            // groupBox_Tape
            // 
            this.groupBox_Tape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Tape.Controls.Add(this.buttonEditUserCtrl_Tape);
            this.groupBox_Tape.Location = new System.Drawing.Point(277, 3);
            this.groupBox_Tape.Name = "groupBox_Tape";
            this.groupBox_Tape.Size = new System.Drawing.Size(208, 41);
            this.groupBox_Tape.TabIndex = 12;
            this.groupBox_Tape.TabStop = false;
            this.groupBox_Tape.Text = "Điều chình băng";
            this.groupBox_Tape.Visible = false;
            // 
            // buttonEditUserCtrl_Tape
            // 
            this.buttonEditUserCtrl_Tape.EditButtonText = "";
            this.buttonEditUserCtrl_Tape.ListFrm = null;
            this.buttonEditUserCtrl_Tape.Location = new System.Drawing.Point(12, 13);
            this.buttonEditUserCtrl_Tape.Name = "buttonEditUserCtrl_Tape";
            this.buttonEditUserCtrl_Tape.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Tape.SelectedID = "";
            this.buttonEditUserCtrl_Tape.Size = new System.Drawing.Size(190, 22);
            this.buttonEditUserCtrl_Tape.TabIndex = 11;
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(491, 14);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(47, 23);
            this.simpleButton_Exit.TabIndex = 10;
            this.simpleButton_Exit.Text = "font";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(544, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(247, 41);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Trạng thái phát sóng của spots";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Fuchsia;
            this.label5.Location = new System.Drawing.Point(202, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Sai";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Yellow;
            this.label4.Location = new System.Drawing.Point(162, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Thiếu";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Olive;
            this.label3.Location = new System.Drawing.Point(124, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Thừa";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(56, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Không phát";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LightGreen;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Có phát";
            // 
            // labelControl_RowCount
            // 
            this.labelControl_RowCount.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RowCount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl_RowCount.Appearance.Options.UseFont = true;
            this.labelControl_RowCount.Appearance.Options.UseForeColor = true;
            this.labelControl_RowCount.LineColor = System.Drawing.Color.Black;
            this.labelControl_RowCount.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl_RowCount.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl_RowCount.Location = new System.Drawing.Point(40, 24);
            this.labelControl_RowCount.Name = "labelControl_RowCount";
            this.labelControl_RowCount.Size = new System.Drawing.Size(50, 20);
            this.labelControl_RowCount.TabIndex = 2;
            this.labelControl_RowCount.Text = "0 spot";
            // 
            // labelControl_Info
            // 
            this.labelControl_Info.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl_Info.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl_Info.Appearance.Options.UseBackColor = true;
            this.labelControl_Info.Appearance.Options.UseFont = true;
            this.labelControl_Info.Appearance.Options.UseForeColor = true;
            this.labelControl_Info.Location = new System.Drawing.Point(12, 3);
            this.labelControl_Info.Name = "labelControl_Info";
            this.labelControl_Info.Size = new System.Drawing.Size(183, 23);
            this.labelControl_Info.TabIndex = 1;
            this.labelControl_Info.Text = "Lịch phát sóng ngày: ";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gridControl1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gridControl_EventLog);
            this.splitContainer2.Panel2.Controls.Add(this.gridControl2);
            this.splitContainer2.Size = new System.Drawing.Size(783, 431);
            this.splitContainer2.SplitterDistance = 400;
            this.splitContainer2.TabIndex = 2;
            // 
            // gridControl_EventLog
            // 
            this.gridControl_EventLog.DataSource = this.eventlogModelBindingSource;
            this.gridControl_EventLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_EventLog.Location = new System.Drawing.Point(0, 0);
            this.gridControl_EventLog.MainView = this.gridView_EventLog;
            this.gridControl_EventLog.MenuManager = this.barManager1;
            this.gridControl_EventLog.Name = "gridControl_EventLog";
            this.gridControl_EventLog.Size = new System.Drawing.Size(379, 431);
            this.gridControl_EventLog.TabIndex = 2;
            this.gridControl_EventLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_EventLog});
            // 
            // eventlogModelBindingSource
            // 
            this.eventlogModelBindingSource.DataSource = typeof(TVAMS.PresentationServices.ViewObjects.EventlogModel);
            // 
            // gridView_EventLog
            // 
            this.gridView_EventLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBroadcastTime1,
            this.colTapeCode1,
            this.colBlockName,
            this.colDur1,
            this.colHTime,
            this.colMTime,
            this.colSTime});
            this.gridView_EventLog.GridControl = this.gridControl_EventLog;
            this.gridView_EventLog.Name = "gridView_EventLog";
            this.gridView_EventLog.OptionsBehavior.Editable = false;
            this.gridView_EventLog.OptionsView.ShowAutoFilterRow = true;
            this.gridView_EventLog.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_EventLog_RowStyle);
            // 
            // colBroadcastTime1
            // 
            this.colBroadcastTime1.FieldName = "BroadcastTime";
            this.colBroadcastTime1.Name = "colBroadcastTime1";
            this.colBroadcastTime1.Visible = true;
            this.colBroadcastTime1.VisibleIndex = 0;
            // 
            // colTapeCode1
            // 
            this.colTapeCode1.FieldName = "TapeCode";
            this.colTapeCode1.Name = "colTapeCode1";
            this.colTapeCode1.Visible = true;
            this.colTapeCode1.VisibleIndex = 1;
            // 
            // colBlockName
            // 
            this.colBlockName.FieldName = "BlockName";
            this.colBlockName.Name = "colBlockName";
            this.colBlockName.Visible = true;
            this.colBlockName.VisibleIndex = 2;
            // 
            // colDur1
            // 
            this.colDur1.FieldName = "Dur";
            this.colDur1.Name = "colDur1";
            this.colDur1.Visible = true;
            this.colDur1.VisibleIndex = 3;
            // 
            // colHTime
            // 
            this.colHTime.FieldName = "HTime";
            this.colHTime.Name = "colHTime";
            this.colHTime.Visible = true;
            this.colHTime.VisibleIndex = 4;
            // 
            // colMTime
            // 
            this.colMTime.FieldName = "MTime";
            this.colMTime.Name = "colMTime";
            this.colMTime.Visible = true;
            this.colMTime.VisibleIndex = 5;
            // 
            // colSTime
            // 
            this.colSTime.FieldName = "STime";
            this.colSTime.Name = "colSTime";
            this.colSTime.Visible = true;
            this.colSTime.VisibleIndex = 6;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.tNSReportModelBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.barManager1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(379, 431);
            this.gridControl2.TabIndex = 1;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // tNSReportModelBindingSource
            // 
            this.tNSReportModelBindingSource.DataSource = typeof(TVAMS.PresentationServices.ViewObjects.TNSReportModel);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTV,
            this.colBrandName,
            this.colCampaign,
            this.colAdCode,
            this.colDur,
            this.colStartTime,
            this.colProductName,
            this.colPIB});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView2_RowCellClick);
            this.gridView2.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView2_RowStyle);
            // 
            // colTV
            // 
            this.colTV.FieldName = "TV";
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
            // colCampaign
            // 
            this.colCampaign.FieldName = "Campaign";
            this.colCampaign.Name = "colCampaign";
            this.colCampaign.Visible = true;
            this.colCampaign.VisibleIndex = 5;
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
            // 
            // colPIB
            // 
            this.colPIB.FieldName = "PIB";
            this.colPIB.Name = "colPIB";
            this.colPIB.Visible = true;
            this.colPIB.VisibleIndex = 6;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // DailySchedulerOrderFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 508);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DailySchedulerOrderFrm";
            this.Text = "Lịch phát sóng ngày";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DailySchedulerOrderFrm_FormClosing);
            this.Load += new System.EventHandler(this.DailySchedulerOrderFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DailySchedulerOrderFrm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DailySchedulerOrderFrm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dailySchedulerOrderModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox_Tape.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventlogModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tNSReportModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveDown;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Reload;
        private System.Windows.Forms.BindingSource dailySchedulerOrderModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSpotID;
        private DevExpress.XtraGrid.Columns.GridColumn colDaySession;
        private DevExpress.XtraGrid.Columns.GridColumn colSubBlockCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContractCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContractSessionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTapeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colPos;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colBroadcastTime;
        private DevExpress.XtraGrid.Columns.GridColumn colIsBroadcasted;
        private DevExpress.XtraGrid.Columns.GridColumn colScheduleTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dịchLênToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dịchXuốngToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.LabelControl labelControl_Info;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.BindingSource tNSReportModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTV;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colAdCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDur;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colPending;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorityAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colBookCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrd;
        private DevExpress.XtraGrid.GridControl gridControl_EventLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_EventLog;
        private System.Windows.Forms.BindingSource eventlogModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBroadcastTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colTapeCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colBlockName;
        private DevExpress.XtraGrid.Columns.GridColumn colDur1;
        private DevExpress.XtraGrid.Columns.GridColumn colHTime;
        private DevExpress.XtraGrid.Columns.GridColumn colMTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStart_end_Time;
        private DevExpress.XtraGrid.Columns.GridColumn colBroadcastStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colBookNote;
        private DevExpress.XtraGrid.Columns.GridColumn colAdStyle;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintedName;
        private DevExpress.XtraGrid.Columns.GridColumn colSlotID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_CheckRule;
        private DevExpress.XtraGrid.Columns.GridColumn colBlock;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colSpotOrd;
        private DevExpress.XtraGrid.Columns.GridColumn colIntAdStyle;
        private DevExpress.XtraGrid.Columns.GridColumn colTapeName;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Exit;
        private DevExpress.XtraEditors.LabelControl labelControl_RowCount;
        private DevExpress.XtraGrid.Columns.GridColumn colProgram;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn colCampaign;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraGrid.Columns.GridColumn colPIB;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private DevExpress.XtraGrid.Columns.GridColumn colCampaign1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.GroupBox groupBox_Tape;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Tape;
    }
}
