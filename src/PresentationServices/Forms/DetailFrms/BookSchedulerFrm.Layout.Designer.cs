namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class BookSchedulerFrm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookSchedulerFrm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_RegisterDate = new DevExpress.XtraEditors.DateEdit();
            this.buttonEditUserCtrl_ChanelCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_ContractCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_ContractSectionCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BookNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SpotCount = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditUserCtrl_TapeCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_JobCodeCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Complete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Error = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_NoError = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CNPSNotPrinted = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_GRP = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit_Adjusted = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.button_Book = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_PrintCNPS = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl_Dur = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_To = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_From = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_PlanGRP = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_PurchaseGRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxGRPPercent = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_CPRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Market = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Target = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PriorityValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_BookValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PrioritySpots = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SpotsCount = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.listBox_Spots = new System.Windows.Forms.ListBox();
            this.gridControl_Booking = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lọcCUTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView_Spot = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_TimeSlot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintedName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubBlockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaySessionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpotNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl_PriorityPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_RemainDur = new DevExpress.XtraEditors.LabelControl();
            this.linkLabel_Tape = new System.Windows.Forms.LinkLabel();
            this.linkLabel_BookSchedule = new System.Windows.Forms.LinkLabel();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.button_SaveSpot = new System.Windows.Forms.Button();
            this.comboBox_Reports = new System.Windows.Forms.ComboBox();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            this.button1 = new System.Windows.Forms.Button();
            this.labelControl_VNDay = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textEdit_PriorityNet = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BookNet = new DevExpress.XtraEditors.TextEdit();
            this.comboBox_Priority = new System.Windows.Forms.ComboBox();
            this.comboBox_Policy = new System.Windows.Forms.ComboBox();
            this.textEdit_PrioriyAmount = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BookAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.spinEdit_GPRP = new DevExpress.XtraEditors.SpinEdit();
            this.textEdit_BroadcastTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Note = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.linkLabel_Priority = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Price = new System.Windows.Forms.LinkLabel();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.colorEdit_Spot = new DevExpress.XtraEditors.ColorEdit();
            this.simpleButton_duplicate = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RegisterDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RegisterDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpotCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Adjusted.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PlanGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PurchaseGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRPPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CPRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Booking)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Spot)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PriorityNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrioriyAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookAmount.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GPRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BroadcastTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Note.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit_Spot.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.DetailName = "Chi tiết lịch book";
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(1244, 35);
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(32767, 13);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(32767, 13);
            this.button_Save.TabIndex = 2;
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(32767, 13);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.colorEdit_Spot);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.button_SaveSpot);
            this.panel1.Controls.Add(this.labelControl_PriorityPercent);
            this.panel1.Controls.Add(this.labelControl23);
            this.panel1.Controls.Add(this.labelControl_RemainDur);
            this.panel1.Controls.Add(this.comboBox_Reports);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.labelControl_VNDay);
            this.panel1.Controls.Add(this.comboBox_Status);
            this.panel1.Controls.Add(this.labelControl28);
            this.panel1.Controls.Add(this.labelControl29);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Location = new System.Drawing.Point(0, 573);
            this.panel1.Size = new System.Drawing.Size(1242, 57);
            this.panel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox5, 0);
            this.panel1.Controls.SetChildIndex(this.labelControl29, 0);
            this.panel1.Controls.SetChildIndex(this.button_Add, 0);
            this.panel1.Controls.SetChildIndex(this.labelControl28, 0);
            this.panel1.Controls.SetChildIndex(this.comboBox_Status, 0);
            this.panel1.Controls.SetChildIndex(this.labelControl_VNDay, 0);
            this.panel1.Controls.SetChildIndex(this.button_Save, 0);
            this.panel1.Controls.SetChildIndex(this.button1, 0);
            this.panel1.Controls.SetChildIndex(this.comboBox_Reports, 0);
            this.panel1.Controls.SetChildIndex(this.labelControl_RemainDur, 0);
            this.panel1.Controls.SetChildIndex(this.button_Close, 0);
            this.panel1.Controls.SetChildIndex(this.labelControl23, 0);
            this.panel1.Controls.SetChildIndex(this.button_Search, 0);
            this.panel1.Controls.SetChildIndex(this.labelControl_PriorityPercent, 0);
            this.panel1.Controls.SetChildIndex(this.button_SaveSpot, 0);
            this.panel1.Controls.SetChildIndex(this.labelControl9, 0);
            this.panel1.Controls.SetChildIndex(this.colorEdit_Spot, 0);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(32767, 13);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Ngày ĐK";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(539, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Kênh";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Hợp đồng";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(197, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Điều khoản";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(3, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Mã Book";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(769, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Số lịch book";
            this.labelControl6.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(863, 7);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(22, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Spot";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(197, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(47, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Băng hình";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(197, 57);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(35, 13);
            this.labelControl12.TabIndex = 18;
            this.labelControl12.Text = "Ghi chú";
            // 
            // dateEdit_RegisterDate
            // 
            this.dateEdit_RegisterDate.EditValue = null;
            this.dateEdit_RegisterDate.Location = new System.Drawing.Point(51, 4);
            this.dateEdit_RegisterDate.Name = "dateEdit_RegisterDate";
            this.dateEdit_RegisterDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_RegisterDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_RegisterDate.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_RegisterDate.TabIndex = 0;
            // 
            // buttonEditUserCtrl_ChanelCode
            // 
            this.buttonEditUserCtrl_ChanelCode.EditButtonText = "";
            this.buttonEditUserCtrl_ChanelCode.ListFrm = null;
            this.buttonEditUserCtrl_ChanelCode.Location = new System.Drawing.Point(569, 26);
            this.buttonEditUserCtrl_ChanelCode.Name = "buttonEditUserCtrl_ChanelCode";
            this.buttonEditUserCtrl_ChanelCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ChanelCode.SelectedID = "";
            this.buttonEditUserCtrl_ChanelCode.Size = new System.Drawing.Size(128, 22);
            this.buttonEditUserCtrl_ChanelCode.TabIndex = 6;
            // 
            // buttonEditUserCtrl_ContractCode
            // 
            this.buttonEditUserCtrl_ContractCode.EditButtonText = "";
            this.buttonEditUserCtrl_ContractCode.ListFrm = null;
            this.buttonEditUserCtrl_ContractCode.Location = new System.Drawing.Point(51, 28);
            this.buttonEditUserCtrl_ContractCode.Name = "buttonEditUserCtrl_ContractCode";
            this.buttonEditUserCtrl_ContractCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ContractCode.SelectedID = "";
            this.buttonEditUserCtrl_ContractCode.Size = new System.Drawing.Size(120, 22);
            this.buttonEditUserCtrl_ContractCode.TabIndex = 2;
            // 
            // buttonEditUserCtrl_ContractSectionCode
            // 
            this.buttonEditUserCtrl_ContractSectionCode.EditButtonText = "";
            this.buttonEditUserCtrl_ContractSectionCode.ListFrm = null;
            this.buttonEditUserCtrl_ContractSectionCode.Location = new System.Drawing.Point(269, 29);
            this.buttonEditUserCtrl_ContractSectionCode.Name = "buttonEditUserCtrl_ContractSectionCode";
            this.buttonEditUserCtrl_ContractSectionCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ContractSectionCode.SelectedID = "";
            this.buttonEditUserCtrl_ContractSectionCode.Size = new System.Drawing.Size(235, 22);
            this.buttonEditUserCtrl_ContractSectionCode.TabIndex = 3;
            this.buttonEditUserCtrl_ContractSectionCode.Enter += new System.EventHandler(this.buttonEditUserCtrl_ContractSectionCode_Enter);
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Location = new System.Drawing.Point(51, 54);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(120, 20);
            this.textEdit_Code.TabIndex = 4;
            // 
            // textEdit_BookNumber
            // 
            this.textEdit_BookNumber.Location = new System.Drawing.Point(872, 0);
            this.textEdit_BookNumber.Name = "textEdit_BookNumber";
            this.textEdit_BookNumber.Properties.ReadOnly = true;
            this.textEdit_BookNumber.Size = new System.Drawing.Size(76, 20);
            this.textEdit_BookNumber.TabIndex = 24;
            this.textEdit_BookNumber.Visible = false;
            // 
            // textEdit_SpotCount
            // 
            this.textEdit_SpotCount.Location = new System.Drawing.Point(925, 5);
            this.textEdit_SpotCount.Name = "textEdit_SpotCount";
            this.textEdit_SpotCount.Properties.ReadOnly = true;
            this.textEdit_SpotCount.Size = new System.Drawing.Size(60, 20);
            this.textEdit_SpotCount.TabIndex = 8;
            // 
            // buttonEditUserCtrl_TapeCode
            // 
            this.buttonEditUserCtrl_TapeCode.EditButtonText = "";
            this.buttonEditUserCtrl_TapeCode.ListFrm = null;
            this.buttonEditUserCtrl_TapeCode.Location = new System.Drawing.Point(269, 4);
            this.buttonEditUserCtrl_TapeCode.Name = "buttonEditUserCtrl_TapeCode";
            this.buttonEditUserCtrl_TapeCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_TapeCode.SelectedID = "";
            this.buttonEditUserCtrl_TapeCode.Size = new System.Drawing.Size(382, 22);
            this.buttonEditUserCtrl_TapeCode.TabIndex = 1;
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(269, 54);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(235, 21);
            this.memoEdit_Description.TabIndex = 5;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(413, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(42, 13);
            this.labelControl13.TabIndex = 31;
            this.labelControl13.Text = "JobCode";
            this.labelControl13.Visible = false;
            // 
            // buttonEditUserCtrl_JobCodeCode
            // 
            this.buttonEditUserCtrl_JobCodeCode.EditButtonText = "";
            this.buttonEditUserCtrl_JobCodeCode.ListFrm = null;
            this.buttonEditUserCtrl_JobCodeCode.Location = new System.Drawing.Point(492, 4);
            this.buttonEditUserCtrl_JobCodeCode.Name = "buttonEditUserCtrl_JobCodeCode";
            this.buttonEditUserCtrl_JobCodeCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_JobCodeCode.SelectedID = "";
            this.buttonEditUserCtrl_JobCodeCode.Size = new System.Drawing.Size(235, 22);
            this.buttonEditUserCtrl_JobCodeCode.TabIndex = 4;
            this.buttonEditUserCtrl_JobCodeCode.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(742, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(49, 13);
            this.labelControl14.TabIndex = 33;
            this.labelControl14.Text = "Trạng thái";
            this.labelControl14.Visible = false;
            // 
            // simpleButton_Complete
            // 
            this.simpleButton_Complete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.simpleButton_Complete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButton_Complete.Location = new System.Drawing.Point(6, 4);
            this.simpleButton_Complete.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.simpleButton_Complete.Name = "simpleButton_Complete";
            this.simpleButton_Complete.Size = new System.Drawing.Size(77, 19);
            this.simpleButton_Complete.TabIndex = 0;
            this.simpleButton_Complete.Text = "Xử lý xong";
            this.simpleButton_Complete.Click += new System.EventHandler(this.simpleButton_Complete_Click);
            // 
            // simpleButton_Error
            // 
            this.simpleButton_Error.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.simpleButton_Error.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButton_Error.Location = new System.Drawing.Point(89, 4);
            this.simpleButton_Error.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.simpleButton_Error.Name = "simpleButton_Error";
            this.simpleButton_Error.Size = new System.Drawing.Size(77, 19);
            this.simpleButton_Error.TabIndex = 1;
            this.simpleButton_Error.Text = "Có lỗi";
            this.simpleButton_Error.Click += new System.EventHandler(this.simpleButton_Error_Click);
            // 
            // simpleButton_NoError
            // 
            this.simpleButton_NoError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.simpleButton_NoError.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButton_NoError.Location = new System.Drawing.Point(172, 4);
            this.simpleButton_NoError.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.simpleButton_NoError.Name = "simpleButton_NoError";
            this.simpleButton_NoError.Size = new System.Drawing.Size(77, 19);
            this.simpleButton_NoError.TabIndex = 2;
            this.simpleButton_NoError.Text = "Không lỗi";
            this.simpleButton_NoError.Click += new System.EventHandler(this.simpleButton_NoError_Click);
            // 
            // simpleButton_CNPSNotPrinted
            // 
            this.simpleButton_CNPSNotPrinted.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.simpleButton_CNPSNotPrinted.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButton_CNPSNotPrinted.Location = new System.Drawing.Point(289, 4);
            this.simpleButton_CNPSNotPrinted.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.simpleButton_CNPSNotPrinted.Name = "simpleButton_CNPSNotPrinted";
            this.simpleButton_CNPSNotPrinted.Size = new System.Drawing.Size(77, 19);
            this.simpleButton_CNPSNotPrinted.TabIndex = 3;
            this.simpleButton_CNPSNotPrinted.Text = "Chưa in CNPS";
            this.simpleButton_CNPSNotPrinted.Click += new System.EventHandler(this.simpleButton_CNPSNotPrinted_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(416, -1);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(20, 13);
            this.labelControl15.TabIndex = 35;
            this.labelControl15.Text = "GRP";
            this.labelControl15.Visible = false;
            // 
            // spinEdit_GRP
            // 
            this.spinEdit_GRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_GRP.Location = new System.Drawing.Point(482, -4);
            this.spinEdit_GRP.Name = "spinEdit_GRP";
            this.spinEdit_GRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_GRP.Size = new System.Drawing.Size(127, 20);
            this.spinEdit_GRP.TabIndex = 7;
            this.spinEdit_GRP.Visible = false;
            // 
            // checkEdit_Adjusted
            // 
            this.checkEdit_Adjusted.Location = new System.Drawing.Point(652, 17);
            this.checkEdit_Adjusted.Name = "checkEdit_Adjusted";
            this.checkEdit_Adjusted.Properties.Caption = "Điều chỉnh";
            this.checkEdit_Adjusted.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Adjusted.TabIndex = 37;
            this.checkEdit_Adjusted.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(691, 20);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(338, 13);
            this.labelControl16.TabIndex = 16;
            this.labelControl16.Text = "Khi cần làm phiếu điều chỉnh thì chọn điều chỉnh để lưu phiếu điều chỉnh";
            this.labelControl16.Visible = false;
            // 
            // button_Book
            // 
            this.button_Book.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Book.Image = ((System.Drawing.Image)(resources.GetObject("button_Book.Image")));
            this.button_Book.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Book.Location = new System.Drawing.Point(987, -14);
            this.button_Book.Name = "button_Book";
            this.button_Book.Size = new System.Drawing.Size(75, 41);
            this.button_Book.TabIndex = 3;
            this.button_Book.Text = "Book";
            this.button_Book.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Book.UseVisualStyleBackColor = true;
            this.button_Book.Visible = false;
            this.button_Book.Click += new System.EventHandler(this.button_Book_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox1.Controls.Add(this.simpleButton_NoError);
            this.groupBox1.Controls.Add(this.simpleButton_Error);
            this.groupBox1.Controls.Add(this.simpleButton_Complete);
            this.groupBox1.Controls.Add(this.simpleButton_CNPSNotPrinted);
            this.groupBox1.Location = new System.Drawing.Point(814, -5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(367, 27);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // button_PrintCNPS
            // 
            this.button_PrintCNPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_PrintCNPS.Image = ((System.Drawing.Image)(resources.GetObject("button_PrintCNPS.Image")));
            this.button_PrintCNPS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_PrintCNPS.Location = new System.Drawing.Point(1060, -4);
            this.button_PrintCNPS.Name = "button_PrintCNPS";
            this.button_PrintCNPS.Size = new System.Drawing.Size(75, 41);
            this.button_PrintCNPS.TabIndex = 7;
            this.button_PrintCNPS.Text = "In    ";
            this.button_PrintCNPS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_PrintCNPS.UseVisualStyleBackColor = true;
            this.button_PrintCNPS.Visible = false;
            this.button_PrintCNPS.Click += new System.EventHandler(this.button_PrintCNPS_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 36);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xtraTabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainerControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1242, 539);
            this.splitContainer1.SplitterDistance = 110;
            this.splitContainer1.TabIndex = 39;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1242, 110);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl_Dur);
            this.xtraTabPage1.Controls.Add(this.dateEdit_To);
            this.xtraTabPage1.Controls.Add(this.dateEdit_From);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.checkEdit_PlanGRP);
            this.xtraTabPage1.Controls.Add(this.labelControl26);
            this.xtraTabPage1.Controls.Add(this.dateEdit_RegisterDate);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Controls.Add(this.textEdit_Code);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.textEdit_SpotCount);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_TapeCode);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_ContractSectionCode);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_ContractCode);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_ChanelCode);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.groupBox1);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.memoEdit_Description);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1234, 81);
            this.xtraTabPage1.Text = "Lịch book";
            // 
            // labelControl_Dur
            // 
            this.labelControl_Dur.Location = new System.Drawing.Point(657, 4);
            this.labelControl_Dur.Name = "labelControl_Dur";
            this.labelControl_Dur.Size = new System.Drawing.Size(24, 13);
            this.labelControl_Dur.TabIndex = 45;
            this.labelControl_Dur.Text = "{0} s";
            // 
            // dateEdit_To
            // 
            this.dateEdit_To.EditValue = null;
            this.dateEdit_To.Location = new System.Drawing.Point(903, 25);
            this.dateEdit_To.Name = "dateEdit_To";
            this.dateEdit_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_To.Size = new System.Drawing.Size(82, 20);
            this.dateEdit_To.TabIndex = 8;
            // 
            // dateEdit_From
            // 
            this.dateEdit_From.EditValue = null;
            this.dateEdit_From.Location = new System.Drawing.Point(760, 24);
            this.dateEdit_From.Name = "dateEdit_From";
            this.dateEdit_From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_From.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_From.Size = new System.Drawing.Size(82, 20);
            this.dateEdit_From.TabIndex = 7;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(714, 28);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 13);
            this.labelControl10.TabIndex = 43;
            this.labelControl10.Text = "Từ ngày";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(853, 29);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(47, 13);
            this.labelControl11.TabIndex = 44;
            this.labelControl11.Text = "Đến ngày";
            // 
            // checkEdit_PlanGRP
            // 
            this.checkEdit_PlanGRP.Location = new System.Drawing.Point(537, 48);
            this.checkEdit_PlanGRP.Name = "checkEdit_PlanGRP";
            this.checkEdit_PlanGRP.Properties.Caption = "Plan GRP";
            this.checkEdit_PlanGRP.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_PlanGRP.TabIndex = 40;
            this.checkEdit_PlanGRP.CheckedChanged += new System.EventHandler(this.checkEdit_PlanGRP_CheckedChanged);
            // 
            // labelControl26
            // 
            this.labelControl26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl26.Location = new System.Drawing.Point(1185, 43);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(69, 13);
            this.labelControl26.TabIndex = 13;
            this.labelControl26.Text = "labelControl22";
            this.labelControl26.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl27);
            this.panelControl1.Controls.Add(this.labelControl37);
            this.panelControl1.Controls.Add(this.labelControl38);
            this.panelControl1.Location = new System.Drawing.Point(714, 47);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(271, 29);
            this.panelControl1.TabIndex = 39;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(113, 10);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(69, 13);
            this.labelControl27.TabIndex = 12;
            this.labelControl27.Text = "labelControl18";
            // 
            // labelControl37
            // 
            this.labelControl37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl37.Location = new System.Drawing.Point(238, 48);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(69, 13);
            this.labelControl37.TabIndex = 11;
            this.labelControl37.Text = "labelControl17";
            this.labelControl37.Visible = false;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(6, 10);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(69, 13);
            this.labelControl38.TabIndex = 10;
            this.labelControl38.Text = "labelControl16";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelControl40);
            this.xtraTabPage2.Controls.Add(this.spinEdit1);
            this.xtraTabPage2.Controls.Add(this.spinEdit_PurchaseGRP);
            this.xtraTabPage2.Controls.Add(this.labelControl39);
            this.xtraTabPage2.Controls.Add(this.spinEdit_MaxGRPPercent);
            this.xtraTabPage2.Controls.Add(this.spinEdit_CPRP);
            this.xtraTabPage2.Controls.Add(this.labelControl41);
            this.xtraTabPage2.Controls.Add(this.labelControl42);
            this.xtraTabPage2.Controls.Add(this.buttonEditUserCtrl_Market);
            this.xtraTabPage2.Controls.Add(this.buttonEditUserCtrl_Target);
            this.xtraTabPage2.Controls.Add(this.labelControl43);
            this.xtraTabPage2.Controls.Add(this.labelControl44);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1234, 81);
            this.xtraTabPage2.Text = "GRP";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(531, 12);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(66, 13);
            this.labelControl40.TabIndex = 32;
            this.labelControl40.Text = "GRP đạt được";
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Enabled = false;
            this.spinEdit1.Location = new System.Drawing.Point(608, 11);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Size = new System.Drawing.Size(100, 20);
            this.spinEdit1.TabIndex = 25;
            // 
            // spinEdit_PurchaseGRP
            // 
            this.spinEdit_PurchaseGRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_PurchaseGRP.Location = new System.Drawing.Point(608, 43);
            this.spinEdit_PurchaseGRP.Name = "spinEdit_PurchaseGRP";
            this.spinEdit_PurchaseGRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_PurchaseGRP.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_PurchaseGRP.TabIndex = 26;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(531, 44);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(62, 13);
            this.labelControl39.TabIndex = 31;
            this.labelControl39.Text = "GRP tính tiền";
            // 
            // spinEdit_MaxGRPPercent
            // 
            this.spinEdit_MaxGRPPercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaxGRPPercent.Location = new System.Drawing.Point(376, 40);
            this.spinEdit_MaxGRPPercent.Name = "spinEdit_MaxGRPPercent";
            this.spinEdit_MaxGRPPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaxGRPPercent.Size = new System.Drawing.Size(114, 20);
            this.spinEdit_MaxGRPPercent.TabIndex = 24;
            // 
            // spinEdit_CPRP
            // 
            this.spinEdit_CPRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_CPRP.Location = new System.Drawing.Point(376, 10);
            this.spinEdit_CPRP.Name = "spinEdit_CPRP";
            this.spinEdit_CPRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_CPRP.Properties.DisplayFormat.FormatString = "{0:0,#} Đồng";
            this.spinEdit_CPRP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_CPRP.Size = new System.Drawing.Size(114, 20);
            this.spinEdit_CPRP.TabIndex = 23;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(293, 44);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(67, 13);
            this.labelControl41.TabIndex = 29;
            this.labelControl41.Text = "% vượt tối đa";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(293, 13);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(74, 13);
            this.labelControl42.TabIndex = 30;
            this.labelControl42.Text = "Đơn giá (CPRP)";
            // 
            // buttonEditUserCtrl_Market
            // 
            this.buttonEditUserCtrl_Market.EditButtonText = "";
            this.buttonEditUserCtrl_Market.ListFrm = null;
            this.buttonEditUserCtrl_Market.Location = new System.Drawing.Point(68, 41);
            this.buttonEditUserCtrl_Market.Name = "buttonEditUserCtrl_Market";
            this.buttonEditUserCtrl_Market.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Market.SelectedID = "";
            this.buttonEditUserCtrl_Market.Size = new System.Drawing.Size(155, 22);
            this.buttonEditUserCtrl_Market.TabIndex = 22;
            // 
            // buttonEditUserCtrl_Target
            // 
            this.buttonEditUserCtrl_Target.EditButtonText = "";
            this.buttonEditUserCtrl_Target.ListFrm = null;
            this.buttonEditUserCtrl_Target.Location = new System.Drawing.Point(68, 9);
            this.buttonEditUserCtrl_Target.Name = "buttonEditUserCtrl_Target";
            this.buttonEditUserCtrl_Target.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Target.SelectedID = "";
            this.buttonEditUserCtrl_Target.Size = new System.Drawing.Size(156, 22);
            this.buttonEditUserCtrl_Target.TabIndex = 21;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(11, 44);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(33, 13);
            this.labelControl43.TabIndex = 28;
            this.labelControl43.Text = "Market";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(10, 13);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(32, 13);
            this.labelControl44.TabIndex = 27;
            this.labelControl44.Text = "Target";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_PriorityValue);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_BookValue);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_PrioritySpots);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_SpotsCount);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControl1.Size = new System.Drawing.Size(1242, 425);
            this.splitContainerControl1.SplitterPosition = 58;
            this.splitContainerControl1.TabIndex = 21;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.labelControl17);
            this.groupBox4.Controls.Add(this.labelControl18);
            this.groupBox4.Controls.Add(this.labelControl19);
            this.groupBox4.Controls.Add(this.labelControl20);
            this.groupBox4.Controls.Add(this.labelControl21);
            this.groupBox4.Controls.Add(this.labelControl22);
            this.groupBox4.Location = new System.Drawing.Point(925, -1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(135, 54);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Trạng thái spots";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.IndianRed;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(57, 24);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(44, 11);
            this.labelControl17.TabIndex = 5;
            this.labelControl17.Text = "Chờ duyệt";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(8, 14);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(37, 11);
            this.labelControl18.TabIndex = 5;
            this.labelControl18.Text = "Mặc định";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(57, 14);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(18, 11);
            this.labelControl19.TabIndex = 5;
            this.labelControl19.Text = "Hủy";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Location = new System.Drawing.Point(57, 37);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(33, 11);
            this.labelControl20.TabIndex = 5;
            this.labelControl20.Text = "Bổ sung";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Location = new System.Drawing.Point(8, 24);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(43, 11);
            this.labelControl21.TabIndex = 5;
            this.labelControl21.Text = "Điều chỉnh";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl22.Appearance.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            this.labelControl22.Location = new System.Drawing.Point(8, 36);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(15, 11);
            this.labelControl22.TabIndex = 5;
            this.labelControl22.Text = "Xóa";
            // 
            // labelControl_PriorityValue
            // 
            this.labelControl_PriorityValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_PriorityValue.Location = new System.Drawing.Point(759, 31);
            this.labelControl_PriorityValue.Name = "labelControl_PriorityValue";
            this.labelControl_PriorityValue.Size = new System.Drawing.Size(69, 13);
            this.labelControl_PriorityValue.TabIndex = 9;
            this.labelControl_PriorityValue.Text = "labelControl22";
            // 
            // labelControl_BookValue
            // 
            this.labelControl_BookValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_BookValue.Location = new System.Drawing.Point(759, 11);
            this.labelControl_BookValue.Name = "labelControl_BookValue";
            this.labelControl_BookValue.Size = new System.Drawing.Size(69, 13);
            this.labelControl_BookValue.TabIndex = 8;
            this.labelControl_BookValue.Text = "labelControl18";
            // 
            // labelControl_PrioritySpots
            // 
            this.labelControl_PrioritySpots.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_PrioritySpots.Location = new System.Drawing.Point(668, 31);
            this.labelControl_PrioritySpots.Name = "labelControl_PrioritySpots";
            this.labelControl_PrioritySpots.Size = new System.Drawing.Size(69, 13);
            this.labelControl_PrioritySpots.TabIndex = 7;
            this.labelControl_PrioritySpots.Text = "labelControl17";
            // 
            // labelControl_SpotsCount
            // 
            this.labelControl_SpotsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SpotsCount.Location = new System.Drawing.Point(668, 11);
            this.labelControl_SpotsCount.Name = "labelControl_SpotsCount";
            this.labelControl_SpotsCount.Size = new System.Drawing.Size(69, 13);
            this.labelControl_SpotsCount.TabIndex = 6;
            this.labelControl_SpotsCount.Text = "labelControl16";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.listBox_Spots);
            this.splitContainer2.Panel1.Controls.Add(this.gridControl_Booking);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2Collapsed = true;
            this.splitContainer2.Size = new System.Drawing.Size(1242, 425);
            this.splitContainer2.SplitterDistance = 337;
            this.splitContainer2.TabIndex = 0;
            // 
            // listBox_Spots
            // 
            this.listBox_Spots.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox_Spots.FormattingEnabled = true;
            this.listBox_Spots.Location = new System.Drawing.Point(371, 77);
            this.listBox_Spots.Name = "listBox_Spots";
            this.listBox_Spots.Size = new System.Drawing.Size(65, 69);
            this.listBox_Spots.TabIndex = 1;
            this.listBox_Spots.Visible = false;
            this.listBox_Spots.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox_Spots_MouseClick);
            this.listBox_Spots.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_Spots_DrawItem);
            this.listBox_Spots.SelectedIndexChanged += new System.EventHandler(this.listBox_Spots_SelectedIndexChanged);
            this.listBox_Spots.DoubleClick += new System.EventHandler(this.listBox_Spots_DoubleClick);
            this.listBox_Spots.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBox_Spots_KeyUp);
            // 
            // gridControl_Booking
            // 
            this.gridControl_Booking.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl_Booking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Booking.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Booking.MainView = this.gridView_Spot;
            this.gridControl_Booking.Name = "gridControl_Booking";
            this.gridControl_Booking.Size = new System.Drawing.Size(1242, 425);
            this.gridControl_Booking.TabIndex = 0;
            this.gridControl_Booking.TabStop = false;
            this.gridControl_Booking.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Spot});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lọcCUTToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(138, 26);
            // 
            // lọcCUTToolStripMenuItem
            // 
            this.lọcCUTToolStripMenuItem.Name = "lọcCUTToolStripMenuItem";
            this.lọcCUTToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.lọcCUTToolStripMenuItem.Text = "Thêm Block";
            this.lọcCUTToolStripMenuItem.Click += new System.EventHandler(this.lọcCUTToolStripMenuItem_Click);
            // 
            // gridView_Spot
            // 
            this.gridView_Spot.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Spot.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView_Spot.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_TimeSlot,
            this.colPrintedName,
            this.colSubBlockName,
            this.colDaySessionName,
            this.colSpotNumber});
            this.gridView_Spot.GridControl = this.gridControl_Booking;
            this.gridView_Spot.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrintedName", this.colPrintedName, "{0}")});
            this.gridView_Spot.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView_Spot.Name = "gridView_Spot";
            this.gridView_Spot.OptionsBehavior.Editable = false;
            this.gridView_Spot.OptionsCustomization.AllowSort = false;
            this.gridView_Spot.OptionsLayout.StoreAllOptions = true;
            this.gridView_Spot.OptionsSelection.MultiSelect = true;
            this.gridView_Spot.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView_Spot.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView_Spot.OptionsView.ColumnAutoWidth = false;
            this.gridView_Spot.OptionsView.ShowAutoFilterRow = true;
            this.gridView_Spot.OptionsView.ShowFooter = true;
            this.gridView_Spot.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView_Spot_RowCellClick);
            this.gridView_Spot.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView_Spot_CustomDrawColumnHeader);
            this.gridView_Spot.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_Spot_CustomDrawCell);
            this.gridView_Spot.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView_Spot_CustomSummaryCalculate);
            this.gridView_Spot.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_Spot_FocusedRowChanged);
            this.gridView_Spot.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_Spot_CustomUnboundColumnData);
            this.gridView_Spot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView_Spot_KeyUp);
            // 
            // gridColumn_TimeSlot
            // 
            this.gridColumn_TimeSlot.Caption = "Time slot";
            this.gridColumn_TimeSlot.FieldName = "DayTime";
            this.gridColumn_TimeSlot.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn_TimeSlot.Name = "gridColumn_TimeSlot";
            this.gridColumn_TimeSlot.OptionsColumn.AllowEdit = false;
            this.gridColumn_TimeSlot.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_TimeSlot.Visible = true;
            this.gridColumn_TimeSlot.VisibleIndex = 0;
            // 
            // colPrintedName
            // 
            this.colPrintedName.Caption = "Ưu tiên";
            this.colPrintedName.FieldName = "PrintedName";
            this.colPrintedName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colPrintedName.Name = "colPrintedName";
            this.colPrintedName.OptionsColumn.AllowEdit = false;
            this.colPrintedName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrintedName.Visible = true;
            this.colPrintedName.VisibleIndex = 3;
            this.colPrintedName.Width = 60;
            // 
            // colSubBlockName
            // 
            this.colSubBlockName.Caption = "AdCode";
            this.colSubBlockName.FieldName = "SubBlockName";
            this.colSubBlockName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSubBlockName.Name = "colSubBlockName";
            this.colSubBlockName.OptionsColumn.AllowEdit = false;
            this.colSubBlockName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSubBlockName.Visible = true;
            this.colSubBlockName.VisibleIndex = 1;
            // 
            // colDaySessionName
            // 
            this.colDaySessionName.Caption = "Gross/Net";
            this.colDaySessionName.FieldName = "DaySessionName";
            this.colDaySessionName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDaySessionName.Name = "colDaySessionName";
            this.colDaySessionName.OptionsColumn.AllowEdit = false;
            this.colDaySessionName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDaySessionName.Visible = true;
            this.colDaySessionName.VisibleIndex = 2;
            this.colDaySessionName.Width = 95;
            // 
            // colSpotNumber
            // 
            this.colSpotNumber.Caption = "Số spot";
            this.colSpotNumber.DisplayFormat.FormatString = "{0:#,#}";
            this.colSpotNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSpotNumber.FieldName = "SpotNumber";
            this.colSpotNumber.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSpotNumber.Name = "colSpotNumber";
            this.colSpotNumber.OptionsColumn.AllowEdit = false;
            this.colSpotNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSpotNumber.SummaryItem.DisplayFormat = "SUM={0:#.##}";
            this.colSpotNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSpotNumber.Visible = true;
            this.colSpotNumber.VisibleIndex = 4;
            this.colSpotNumber.Width = 59;
            // 
            // labelControl_PriorityPercent
            // 
            this.labelControl_PriorityPercent.Location = new System.Drawing.Point(920, 31);
            this.labelControl_PriorityPercent.Name = "labelControl_PriorityPercent";
            this.labelControl_PriorityPercent.Size = new System.Drawing.Size(69, 13);
            this.labelControl_PriorityPercent.TabIndex = 13;
            this.labelControl_PriorityPercent.Text = "labelControl16";
            this.labelControl_PriorityPercent.Visible = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelControl23.Location = new System.Drawing.Point(612, 39);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(39, 13);
            this.labelControl23.TabIndex = 1;
            this.labelControl23.Text = "T/L còn:";
            // 
            // labelControl_RemainDur
            // 
            this.labelControl_RemainDur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelControl_RemainDur.Location = new System.Drawing.Point(666, 38);
            this.labelControl_RemainDur.Name = "labelControl_RemainDur";
            this.labelControl_RemainDur.Size = new System.Drawing.Size(6, 13);
            this.labelControl_RemainDur.TabIndex = 2;
            this.labelControl_RemainDur.Text = "0";
            // 
            // linkLabel_Tape
            // 
            this.linkLabel_Tape.AutoSize = true;
            this.linkLabel_Tape.Location = new System.Drawing.Point(538, 6);
            this.linkLabel_Tape.Name = "linkLabel_Tape";
            this.linkLabel_Tape.Size = new System.Drawing.Size(32, 13);
            this.linkLabel_Tape.TabIndex = 4;
            this.linkLabel_Tape.TabStop = true;
            this.linkLabel_Tape.Text = "Tape";
            this.linkLabel_Tape.Visible = false;
            // 
            // linkLabel_BookSchedule
            // 
            this.linkLabel_BookSchedule.AutoSize = true;
            this.linkLabel_BookSchedule.Location = new System.Drawing.Point(538, 20);
            this.linkLabel_BookSchedule.Name = "linkLabel_BookSchedule";
            this.linkLabel_BookSchedule.Size = new System.Drawing.Size(77, 13);
            this.linkLabel_BookSchedule.TabIndex = 3;
            this.linkLabel_BookSchedule.TabStop = true;
            this.linkLabel_BookSchedule.Text = "BookSchedule";
            this.linkLabel_BookSchedule.Visible = false;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Location = new System.Drawing.Point(478, 7);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(57, 13);
            this.labelControl24.TabIndex = 2;
            this.labelControl24.Text = "Băng hình : ";
            this.labelControl24.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Location = new System.Drawing.Point(478, 20);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(54, 13);
            this.labelControl25.TabIndex = 2;
            this.labelControl25.Text = "Lịch Book : ";
            this.labelControl25.Visible = false;
            // 
            // button_SaveSpot
            // 
            this.button_SaveSpot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_SaveSpot.Image = ((System.Drawing.Image)(resources.GetObject("button_SaveSpot.Image")));
            this.button_SaveSpot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_SaveSpot.Location = new System.Drawing.Point(858, 5);
            this.button_SaveSpot.Name = "button_SaveSpot";
            this.button_SaveSpot.Size = new System.Drawing.Size(53, 23);
            this.button_SaveSpot.TabIndex = 12;
            this.button_SaveSpot.Text = "Lưu";
            this.button_SaveSpot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_SaveSpot.UseVisualStyleBackColor = true;
            this.button_SaveSpot.Click += new System.EventHandler(this.button_SaveSpot_Click);
            // 
            // comboBox_Reports
            // 
            this.comboBox_Reports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Reports.FormattingEnabled = true;
            this.comboBox_Reports.Items.AddRange(new object[] {
            "CNPS",
            "Tháng",
            "Hủy",
            "Bổ sung"});
            this.comboBox_Reports.Location = new System.Drawing.Point(747, 32);
            this.comboBox_Reports.Name = "comboBox_Reports";
            this.comboBox_Reports.Size = new System.Drawing.Size(105, 21);
            this.comboBox_Reports.TabIndex = 1;
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Items.AddRange(new object[] {
            "0 - Mặc định",
            "1 - Bổ sung",
            "2 - Hủy",
            "3 - Chờ duyệt",
            "4 - Điều chỉnh",
            "5 - Xóa"});
            this.comboBox_Status.Location = new System.Drawing.Point(664, 7);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(92, 21);
            this.comboBox_Status.TabIndex = 0;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(726, 36);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(18, 13);
            this.labelControl28.TabIndex = 0;
            this.labelControl28.Text = "Lịch";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(612, 10);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(49, 13);
            this.labelControl29.TabIndex = 0;
            this.labelControl29.Text = "Trạng thái";
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Close.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Close.Image")));
            this.simpleButton_Close.Location = new System.Drawing.Point(1017, 13);
            this.simpleButton_Close.Name = "simpleButton_Close";
            this.simpleButton_Close.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Close.TabIndex = 15;
            this.simpleButton_Close.Text = "Thoát";
            this.simpleButton_Close.Visible = false;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(858, 31);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(53, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "In   ";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button_PrintCNPS_Click1);
            // 
            // labelControl_VNDay
            // 
            this.labelControl_VNDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_VNDay.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_VNDay.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl_VNDay.Appearance.Options.UseFont = true;
            this.labelControl_VNDay.Appearance.Options.UseForeColor = true;
            this.labelControl_VNDay.Location = new System.Drawing.Point(1060, 5);
            this.labelControl_VNDay.Name = "labelControl_VNDay";
            this.labelControl_VNDay.Size = new System.Drawing.Size(112, 22);
            this.labelControl_VNDay.TabIndex = 13;
            this.labelControl_VNDay.Text = "labelControl5";
            this.labelControl_VNDay.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.textEdit_PriorityNet);
            this.groupBox2.Controls.Add(this.textEdit_BookNet);
            this.groupBox2.Controls.Add(this.comboBox_Priority);
            this.groupBox2.Controls.Add(this.comboBox_Policy);
            this.groupBox2.Controls.Add(this.textEdit_PrioriyAmount);
            this.groupBox2.Controls.Add(this.textEdit_BookAmount);
            this.groupBox2.Controls.Add(this.labelControl30);
            this.groupBox2.Controls.Add(this.labelControl31);
            this.groupBox2.Location = new System.Drawing.Point(112, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(278, 53);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Giá trị spot: (gross)/Net";
            // 
            // textEdit_PriorityNet
            // 
            this.textEdit_PriorityNet.Location = new System.Drawing.Point(115, 33);
            this.textEdit_PriorityNet.Name = "textEdit_PriorityNet";
            this.textEdit_PriorityNet.Properties.ReadOnly = true;
            this.textEdit_PriorityNet.Size = new System.Drawing.Size(59, 20);
            this.textEdit_PriorityNet.TabIndex = 3;
            // 
            // textEdit_BookNet
            // 
            this.textEdit_BookNet.Location = new System.Drawing.Point(115, 11);
            this.textEdit_BookNet.Name = "textEdit_BookNet";
            this.textEdit_BookNet.Properties.ReadOnly = true;
            this.textEdit_BookNet.Size = new System.Drawing.Size(59, 20);
            this.textEdit_BookNet.TabIndex = 2;
            // 
            // comboBox_Priority
            // 
            this.comboBox_Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Priority.FormattingEnabled = true;
            this.comboBox_Priority.Items.AddRange(new object[] {
            "0-Theo điều khoản",
            "1-Tính tiền",
            "2-Không tính tiền",
            "3-Book khuyến mãi"});
            this.comboBox_Priority.Location = new System.Drawing.Point(178, 32);
            this.comboBox_Priority.Name = "comboBox_Priority";
            this.comboBox_Priority.Size = new System.Drawing.Size(98, 21);
            this.comboBox_Priority.TabIndex = 5;
            // 
            // comboBox_Policy
            // 
            this.comboBox_Policy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Policy.FormattingEnabled = true;
            this.comboBox_Policy.Items.AddRange(new object[] {
            "0-Theo điều khoản",
            "1-Tính tiền",
            "2-Không tính tiền",
            "3-Book khuyến mãi"});
            this.comboBox_Policy.Location = new System.Drawing.Point(178, 10);
            this.comboBox_Policy.Name = "comboBox_Policy";
            this.comboBox_Policy.Size = new System.Drawing.Size(98, 21);
            this.comboBox_Policy.TabIndex = 4;
            // 
            // textEdit_PrioriyAmount
            // 
            this.textEdit_PrioriyAmount.Location = new System.Drawing.Point(50, 33);
            this.textEdit_PrioriyAmount.Name = "textEdit_PrioriyAmount";
            this.textEdit_PrioriyAmount.Size = new System.Drawing.Size(59, 20);
            this.textEdit_PrioriyAmount.TabIndex = 1;
            // 
            // textEdit_BookAmount
            // 
            this.textEdit_BookAmount.Location = new System.Drawing.Point(50, 11);
            this.textEdit_BookAmount.Name = "textEdit_BookAmount";
            this.textEdit_BookAmount.Size = new System.Drawing.Size(59, 20);
            this.textEdit_BookAmount.TabIndex = 0;
            // 
            // labelControl30
            // 
            this.labelControl30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelControl30.Location = new System.Drawing.Point(8, 14);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(27, 13);
            this.labelControl30.TabIndex = 3;
            this.labelControl30.Text = "Book:";
            // 
            // labelControl31
            // 
            this.labelControl31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelControl31.Location = new System.Drawing.Point(6, 33);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(39, 13);
            this.labelControl31.TabIndex = 5;
            this.labelControl31.Text = "Ưu tiên:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.spinEdit_GPRP);
            this.groupBox3.Controls.Add(this.textEdit_BroadcastTime);
            this.groupBox3.Controls.Add(this.labelControl32);
            this.groupBox3.Controls.Add(this.labelControl33);
            this.groupBox3.Controls.Add(this.textEdit_Note);
            this.groupBox3.Controls.Add(this.labelControl34);
            this.groupBox3.Location = new System.Drawing.Point(392, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(217, 57);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            // 
            // spinEdit_GPRP
            // 
            this.spinEdit_GPRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_GPRP.Location = new System.Drawing.Point(159, 12);
            this.spinEdit_GPRP.Name = "spinEdit_GPRP";
            this.spinEdit_GPRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_GPRP.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_GPRP.TabIndex = 2;
            // 
            // textEdit_BroadcastTime
            // 
            this.textEdit_BroadcastTime.Location = new System.Drawing.Point(45, 12);
            this.textEdit_BroadcastTime.Name = "textEdit_BroadcastTime";
            this.textEdit_BroadcastTime.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.textEdit_BroadcastTime.Properties.Mask.EditMask = "([0-1][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9]";
            this.textEdit_BroadcastTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_BroadcastTime.Size = new System.Drawing.Size(76, 20);
            this.textEdit_BroadcastTime.TabIndex = 0;
            // 
            // labelControl32
            // 
            this.labelControl32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelControl32.Location = new System.Drawing.Point(6, 39);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(35, 13);
            this.labelControl32.TabIndex = 8;
            this.labelControl32.Text = "Ghi chú";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(127, 15);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(26, 13);
            this.labelControl33.TabIndex = 0;
            this.labelControl33.Text = "GPRP";
            // 
            // textEdit_Note
            // 
            this.textEdit_Note.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textEdit_Note.Location = new System.Drawing.Point(45, 35);
            this.textEdit_Note.Name = "textEdit_Note";
            this.textEdit_Note.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Note.TabIndex = 1;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(7, 15);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(22, 13);
            this.labelControl34.TabIndex = 0;
            this.labelControl34.Text = "Phát";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.Controls.Add(this.linkLabel_Priority);
            this.groupBox5.Controls.Add(this.linkLabel_Price);
            this.groupBox5.Controls.Add(this.labelControl35);
            this.groupBox5.Controls.Add(this.labelControl36);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(108, 50);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            // 
            // linkLabel_Priority
            // 
            this.linkLabel_Priority.AutoSize = true;
            this.linkLabel_Priority.Location = new System.Drawing.Point(50, 30);
            this.linkLabel_Priority.Name = "linkLabel_Priority";
            this.linkLabel_Priority.Size = new System.Drawing.Size(55, 13);
            this.linkLabel_Priority.TabIndex = 1;
            this.linkLabel_Priority.TabStop = true;
            this.linkLabel_Priority.Text = "linkLabel2";
            this.linkLabel_Priority.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Priority_LinkClicked);
            // 
            // linkLabel_Price
            // 
            this.linkLabel_Price.AutoSize = true;
            this.linkLabel_Price.Location = new System.Drawing.Point(50, 11);
            this.linkLabel_Price.Name = "linkLabel_Price";
            this.linkLabel_Price.Size = new System.Drawing.Size(55, 13);
            this.linkLabel_Price.TabIndex = 0;
            this.linkLabel_Price.TabStop = true;
            this.linkLabel_Price.Text = "linkLabel1";
            this.linkLabel_Price.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Price_LinkClicked);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(5, 30);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(39, 13);
            this.labelControl35.TabIndex = 5;
            this.labelControl35.Text = "Ưu tiên:";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(5, 11);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(41, 13);
            this.labelControl36.TabIndex = 4;
            this.labelControl36.Text = "Đơn giá:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(762, 10);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 13);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Text = "Màu";
            // 
            // colorEdit_Spot
            // 
            this.colorEdit_Spot.EditValue = System.Drawing.Color.Black;
            this.colorEdit_Spot.Location = new System.Drawing.Point(788, 8);
            this.colorEdit_Spot.Name = "colorEdit_Spot";
            this.colorEdit_Spot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit_Spot.Properties.CustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Red,
        System.Drawing.Color.Green,
        System.Drawing.Color.Blue,
        System.Drawing.Color.Gray,
        System.Drawing.Color.Maroon,
        System.Drawing.Color.Yellow};
            this.colorEdit_Spot.Properties.ShowColorDialog = false;
            this.colorEdit_Spot.Properties.ShowPopupShadow = false;
            this.colorEdit_Spot.Properties.ShowSystemColors = false;
            this.colorEdit_Spot.Properties.ShowWebColors = false;
            this.colorEdit_Spot.Size = new System.Drawing.Size(64, 20);
            this.colorEdit_Spot.TabIndex = 15;
            // 
            // simpleButton_duplicate
            // 
            this.simpleButton_duplicate.Location = new System.Drawing.Point(252, 3);
            this.simpleButton_duplicate.Name = "simpleButton_duplicate";
            this.simpleButton_duplicate.Size = new System.Drawing.Size(75, 21);
            this.simpleButton_duplicate.TabIndex = 40;
            this.simpleButton_duplicate.Text = "Tạo bản sao";
            this.simpleButton_duplicate.Click += new System.EventHandler(this.simpleButton_duplicate_Click);
            // 
            // BookSchedulerFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1242, 630);
            this.Controls.Add(this.simpleButton_duplicate);
            this.Controls.Add(this.simpleButton_Close);
            this.Controls.Add(this.checkEdit_Adjusted);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.textEdit_BookNumber);
            this.Controls.Add(this.button_PrintCNPS);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.button_Book);
            this.Controls.Add(this.buttonEditUserCtrl_JobCodeCode);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.linkLabel_Tape);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.spinEdit_GRP);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.linkLabel_BookSchedule);
            this.Info = "Chi tiết lịch book";
            this.Name = "BookSchedulerFrm";
            this.Text = "Chi tiết Chi tiết lịch book";
            this.Load += new System.EventHandler(this.BookSchedulerFrm_Load);
            this.Controls.SetChildIndex(this.linkLabel_BookSchedule, 0);
            this.Controls.SetChildIndex(this.labelControl24, 0);
            this.Controls.SetChildIndex(this.spinEdit_GRP, 0);
            this.Controls.SetChildIndex(this.labelControl25, 0);
            this.Controls.SetChildIndex(this.linkLabel_Tape, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_JobCodeCode, 0);
            this.Controls.SetChildIndex(this.button_Book, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.button_PrintCNPS, 0);
            this.Controls.SetChildIndex(this.textEdit_BookNumber, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.checkEdit_Adjusted, 0);
            this.Controls.SetChildIndex(this.simpleButton_Close, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.simpleButton_duplicate, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RegisterDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RegisterDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpotCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Adjusted.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PlanGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PurchaseGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRPPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CPRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Booking)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Spot)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PriorityNet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookNet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrioriyAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookAmount.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GPRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BroadcastTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Note.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit_Spot.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
