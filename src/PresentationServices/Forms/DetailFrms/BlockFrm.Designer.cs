using System.ComponentModel;
using DevExpress.XtraEditors;
using TVAMS.PresentationServices.Forms.UserControls;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class BlockFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components ;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PrintedName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditUserCtrl_BlockGroup = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.textEdit_BroadcastTime = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.spinEdit_MaxDuration = new DevExpress.XtraEditors.SpinEdit();
            this.buttonEditUserCtrl_DaySession = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_DefaultPrice = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_DefaultPriority = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.spinEdit_Order = new DevExpress.XtraEditors.SpinEdit();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrlChanel = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.listObjectsUserCtrl_BlockNames = new TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.checkEdit_IsGolden = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.listObjectsUserCtrl1 = new TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrintedName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BroadcastTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsGolden.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Location = new System.Drawing.Point(0, -2);
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(713, 50);
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(403, 4);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(484, 4);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(565, 4);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 642);
            this.panel1.Size = new System.Drawing.Size(711, 50);
            this.panel1.TabIndex = 1;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(724, 4);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(18, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tên";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 246);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(14, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Mã";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(406, 250);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Tình trạng";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 315);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Nhóm Block";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(19, 215);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Tên khi in mặc định";
            this.labelControl5.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(406, 356);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(94, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Thời gian phát sóng";
            this.labelControl6.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(18, 351);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(33, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Thứ tự";
            this.labelControl7.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(18, 385);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Hiệu lực từ";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(406, 390);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Đến";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(18, 420);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(80, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Thời lượng tối đa";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(18, 455);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(99, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Thời gian trong ngày";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(18, 490);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Giá mặc định";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(406, 490);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(35, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Ưu tiên";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(19, 521);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(27, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Mô tả";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(149, 15);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(536, 20);
            this.textEdit_Name.TabIndex = 0;
            // 
            // textEdit_PrintedName
            // 
            this.textEdit_PrintedName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_PrintedName.Location = new System.Drawing.Point(149, 212);
            this.textEdit_PrintedName.Name = "textEdit_PrintedName";
            this.textEdit_PrintedName.Size = new System.Drawing.Size(536, 20);
            this.textEdit_PrintedName.TabIndex = 0;
            this.textEdit_PrintedName.Visible = false;
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Location = new System.Drawing.Point(148, 248);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(222, 20);
            this.textEdit_Code.TabIndex = 1;
            // 
            // buttonEditUserCtrl_BlockGroup
            // 
            this.buttonEditUserCtrl_BlockGroup.ListFrm = null;
            this.buttonEditUserCtrl_BlockGroup.Location = new System.Drawing.Point(148, 318);
            this.buttonEditUserCtrl_BlockGroup.Name = "buttonEditUserCtrl_BlockGroup";
            this.buttonEditUserCtrl_BlockGroup.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_BlockGroup.SelectedID = "";
            this.buttonEditUserCtrl_BlockGroup.Size = new System.Drawing.Size(222, 22);
            this.buttonEditUserCtrl_BlockGroup.TabIndex = 4;
            this.buttonEditUserCtrl_BlockGroup.EditButtonText = "";
            // 
            // textEdit_BroadcastTime
            // 
            this.textEdit_BroadcastTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_BroadcastTime.EditValue = "00:00 - 00:00";
            this.textEdit_BroadcastTime.Location = new System.Drawing.Point(524, 353);
            this.textEdit_BroadcastTime.Name = "textEdit_BroadcastTime";
            this.textEdit_BroadcastTime.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.textEdit_BroadcastTime.Properties.Mask.EditMask = "([0-1][0-9]|2[0-3]):[0-5][0-9] - ([0-1][0-9]|2[0-3]):[0-5][0-9]";
            this.textEdit_BroadcastTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_BroadcastTime.Size = new System.Drawing.Size(160, 20);
            this.textEdit_BroadcastTime.TabIndex = 7;
            this.textEdit_BroadcastTime.Visible = false;
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(148, 387);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(222, 20);
            this.dateEdit_ValidFrom.TabIndex = 8;
            // 
            // spinEdit_MaxDuration
            // 
            this.spinEdit_MaxDuration.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaxDuration.Location = new System.Drawing.Point(148, 422);
            this.spinEdit_MaxDuration.Name = "spinEdit_MaxDuration";
            this.spinEdit_MaxDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaxDuration.Size = new System.Drawing.Size(222, 20);
            this.spinEdit_MaxDuration.TabIndex = 10;
            // 
            // buttonEditUserCtrl_DaySession
            // 
            this.buttonEditUserCtrl_DaySession.ListFrm = null;
            this.buttonEditUserCtrl_DaySession.Location = new System.Drawing.Point(148, 458);
            this.buttonEditUserCtrl_DaySession.Name = "buttonEditUserCtrl_DaySession";
            this.buttonEditUserCtrl_DaySession.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_DaySession.SelectedID = "";
            this.buttonEditUserCtrl_DaySession.Size = new System.Drawing.Size(222, 22);
            this.buttonEditUserCtrl_DaySession.TabIndex = 11;
            this.buttonEditUserCtrl_DaySession.EditButtonText = "";
            // 
            // buttonEditUserCtrl_DefaultPrice
            // 
            this.buttonEditUserCtrl_DefaultPrice.ListFrm = null;
            this.buttonEditUserCtrl_DefaultPrice.Location = new System.Drawing.Point(148, 491);
            this.buttonEditUserCtrl_DefaultPrice.Name = "buttonEditUserCtrl_DefaultPrice";
            this.buttonEditUserCtrl_DefaultPrice.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_DefaultPrice.SelectedID = "";
            this.buttonEditUserCtrl_DefaultPrice.Size = new System.Drawing.Size(222, 22);
            this.buttonEditUserCtrl_DefaultPrice.TabIndex = 12;
            this.buttonEditUserCtrl_DefaultPrice.EditButtonText = "";
            // 
            // buttonEditUserCtrl_DefaultPriority
            // 
            this.buttonEditUserCtrl_DefaultPriority.ListFrm = null;
            this.buttonEditUserCtrl_DefaultPriority.Location = new System.Drawing.Point(462, 491);
            this.buttonEditUserCtrl_DefaultPriority.Name = "buttonEditUserCtrl_DefaultPriority";
            this.buttonEditUserCtrl_DefaultPriority.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_DefaultPriority.SelectedID = "";
            this.buttonEditUserCtrl_DefaultPriority.Size = new System.Drawing.Size(222, 22);
            this.buttonEditUserCtrl_DefaultPriority.TabIndex = 13;
            this.buttonEditUserCtrl_DefaultPriority.EditButtonText = "";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(148, 516);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(537, 30);
            this.memoEdit_Description.TabIndex = 14;
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(464, 247);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(222, 21);
            this.comboBox_Status.TabIndex = 2;
            // 
            // spinEdit_Order
            // 
            this.spinEdit_Order.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Order.Location = new System.Drawing.Point(148, 353);
            this.spinEdit_Order.Name = "spinEdit_Order";
            this.spinEdit_Order.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Order.Size = new System.Drawing.Size(222, 20);
            this.spinEdit_Order.TabIndex = 6;
            this.spinEdit_Order.Visible = false;
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.EditValue = null;
            this.dateEdit_ValidTo.Location = new System.Drawing.Point(462, 388);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidTo.Size = new System.Drawing.Size(222, 20);
            this.dateEdit_ValidTo.TabIndex = 9;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(1, 46);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(712, 577);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl17);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrlChanel);
            this.xtraTabPage1.Controls.Add(this.listObjectsUserCtrl_BlockNames);
            this.xtraTabPage1.Controls.Add(this.checkEdit_IsGolden);
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            this.xtraTabPage1.Controls.Add(this.textEdit_Name);
            this.xtraTabPage1.Controls.Add(this.memoEdit_Description);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_DefaultPriority);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.dateEdit_ValidTo);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.spinEdit_MaxDuration);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.comboBox_Status);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_DefaultPrice);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.spinEdit_Order);
            this.xtraTabPage1.Controls.Add(this.labelControl16);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_DaySession);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.dateEdit_ValidFrom);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.textEdit_BroadcastTime);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.labelControl13);
            this.xtraTabPage1.Controls.Add(this.textEdit_PrintedName);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_BlockGroup);
            this.xtraTabPage1.Controls.Add(this.textEdit_Code);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(704, 548);
            this.xtraTabPage1.Text = "Thông tin chung";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(19, 275);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(24, 13);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Kênh";
            // 
            // buttonEditUserCtrlChanel
            // 
            this.buttonEditUserCtrlChanel.ListFrm = null;
            this.buttonEditUserCtrlChanel.Location = new System.Drawing.Point(149, 280);
            this.buttonEditUserCtrlChanel.Name = "buttonEditUserCtrlChanel";
            this.buttonEditUserCtrlChanel.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrlChanel.SelectedID = "";
            this.buttonEditUserCtrlChanel.Size = new System.Drawing.Size(222, 22);
            this.buttonEditUserCtrlChanel.TabIndex = 3;
            this.buttonEditUserCtrlChanel.EditButtonText = "";
            // 
            // listObjectsUserCtrl_BlockNames
            // 
            this.listObjectsUserCtrl_BlockNames.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl_BlockNames.DetailForm = null;
            this.listObjectsUserCtrl_BlockNames.ListForm = null;
            this.listObjectsUserCtrl_BlockNames.Location = new System.Drawing.Point(10, 41);
            this.listObjectsUserCtrl_BlockNames.Mode = TVAMS.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_BlockNames.ModelType = null;
            this.listObjectsUserCtrl_BlockNames.Name = "listObjectsUserCtrl_BlockNames";
            this.listObjectsUserCtrl_BlockNames.ObjectListName = "tên khi in";
            this.listObjectsUserCtrl_BlockNames.Size = new System.Drawing.Size(676, 198);
            this.listObjectsUserCtrl_BlockNames.TabIndex = 0;
            this.listObjectsUserCtrl_BlockNames.UICtrl = null;
            // 
            // checkEdit_IsGolden
            // 
            this.checkEdit_IsGolden.Location = new System.Drawing.Point(463, 315);
            this.checkEdit_IsGolden.Name = "checkEdit_IsGolden";
            this.checkEdit_IsGolden.Properties.Caption = "";
            this.checkEdit_IsGolden.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_IsGolden.TabIndex = 5;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(406, 318);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(51, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "Block vàng";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(376, 425);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(5, 13);
            this.labelControl16.TabIndex = 14;
            this.labelControl16.Text = "s";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.listObjectsUserCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(704, 548);
            this.xtraTabPage2.Text = "Block con";
            // 
            // listObjectsUserCtrl1
            // 
            this.listObjectsUserCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl1.DetailForm = null;
            this.listObjectsUserCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listObjectsUserCtrl1.ListForm = null;
            this.listObjectsUserCtrl1.Location = new System.Drawing.Point(0, 0);
            this.listObjectsUserCtrl1.Mode = TVAMS.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl1.ModelType = null;
            this.listObjectsUserCtrl1.Name = "listObjectsUserCtrl1";
            this.listObjectsUserCtrl1.ObjectListName = "Block con";
            this.listObjectsUserCtrl1.Size = new System.Drawing.Size(704, 548);
            this.listObjectsUserCtrl1.TabIndex = 0;
            this.listObjectsUserCtrl1.UICtrl = null;
            // 
            // BlockFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(711, 692);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "BlockFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrintedName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BroadcastTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsGolden.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #region controls
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private TextEdit textEdit_Name;
        private TextEdit textEdit_PrintedName;
        private TextEdit textEdit_Code;
        private ButtonEditUserCtrl buttonEditUserCtrl_BlockGroup;

        private TextEdit textEdit_BroadcastTime; // thoi gian phat song
        private DateEdit dateEdit_ValidFrom;
        private SpinEdit spinEdit_MaxDuration;
        private ButtonEditUserCtrl buttonEditUserCtrl_DaySession;
        private ButtonEditUserCtrl buttonEditUserCtrl_DefaultPrice;
        private ButtonEditUserCtrl buttonEditUserCtrl_DefaultPriority;
        private MemoEdit memoEdit_Description;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private SpinEdit spinEdit_Order;
        private DateEdit dateEdit_ValidTo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private ListObjectsUserCtrl listObjectsUserCtrl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsGolden;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private ListObjectsUserCtrl listObjectsUserCtrl_BlockNames;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private ButtonEditUserCtrl buttonEditUserCtrlChanel;
        #endregion
    }
}
