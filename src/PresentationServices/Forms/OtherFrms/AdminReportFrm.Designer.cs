namespace TVAMS.PresentationServices.Forms.OtherFrms {
    partial class AdminReportFrm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminReportFrm));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton_DoanhThuCT = new System.Windows.Forms.RadioButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.radioButton_DoanhThuKH = new System.Windows.Forms.RadioButton();
            this.radioButton_ThoiLuongKH = new System.Windows.Forms.RadioButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.radioButton_ThoiLuongThang = new System.Windows.Forms.RadioButton();
            this.radioButton_ThoiLuongSP = new System.Windows.Forms.RadioButton();
            this.radioButton_GridReport = new System.Windows.Forms.RadioButton();
            this.radioButton_FixReport = new System.Windows.Forms.RadioButton();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_View = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.radioButton_Date = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkEdit_GRP = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Goi = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Spot = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BlockList = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Customer = new DevExpress.XtraEditors.CheckEdit();
            this.listChooseObjCtrl_Customers = new TVAMS.PresentationServices.Forms.UserControls.ListChooseObjCtrl();
            this.listChooseObjCtrl_Blocks = new TVAMS.PresentationServices.Forms.UserControls.ListChooseObjCtrl();
            this.buttonEditUserCtrl_BlockCodeTo = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_BookSchedule = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.checkEdit_BookSchedule = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditUserCtrl_ContractSection = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Contract = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.checkEdit_ContractSection = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Contract = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditUserCtrl_TapeCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_ProductCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_BlockCodeFrom = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.checkEdit_Tape = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Product = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Block = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditUserCtrl_CustomerCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.radioButton_Month = new System.Windows.Forms.RadioButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.radioButton_Quarter = new System.Windows.Forms.RadioButton();
            this.comboBoxEdit_ToQuarter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxEdit_FromQuarter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEdit_ToYear = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_ToMonth = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromYear = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_FromMonth = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.radioButton_Year = new System.Windows.Forms.RadioButton();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Goi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Spot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BlockList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BookSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ContractSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Contract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tape.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Block.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ToQuarter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_FromQuarter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToYear.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToMonth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromYear.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromMonth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.radioButton_GridReport);
            this.groupBox3.Controls.Add(this.radioButton_FixReport);
            this.groupBox3.Location = new System.Drawing.Point(369, 139);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(351, 363);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Báo cáo";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton_DoanhThuCT);
            this.groupBox4.Controls.Add(this.labelControl11);
            this.groupBox4.Controls.Add(this.radioButton_DoanhThuKH);
            this.groupBox4.Controls.Add(this.radioButton_ThoiLuongKH);
            this.groupBox4.Controls.Add(this.labelControl10);
            this.groupBox4.Controls.Add(this.radioButton_ThoiLuongThang);
            this.groupBox4.Controls.Add(this.radioButton_ThoiLuongSP);
            this.groupBox4.Location = new System.Drawing.Point(11, 55);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(330, 223);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Báo biểu";
            // 
            // radioButton_DoanhThuCT
            // 
            this.radioButton_DoanhThuCT.AutoSize = true;
            this.radioButton_DoanhThuCT.Location = new System.Drawing.Point(44, 179);
            this.radioButton_DoanhThuCT.Name = "radioButton_DoanhThuCT";
            this.radioButton_DoanhThuCT.Size = new System.Drawing.Size(112, 17);
            this.radioButton_DoanhThuCT.TabIndex = 4;
            this.radioButton_DoanhThuCT.TabStop = true;
            this.radioButton_DoanhThuCT.Text = "Theo chương trình";
            this.radioButton_DoanhThuCT.UseVisualStyleBackColor = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(15, 134);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(50, 13);
            this.labelControl11.TabIndex = 3;
            this.labelControl11.Text = "Doanh thu";
            // 
            // radioButton_DoanhThuKH
            // 
            this.radioButton_DoanhThuKH.AutoSize = true;
            this.radioButton_DoanhThuKH.Location = new System.Drawing.Point(44, 154);
            this.radioButton_DoanhThuKH.Name = "radioButton_DoanhThuKH";
            this.radioButton_DoanhThuKH.Size = new System.Drawing.Size(110, 17);
            this.radioButton_DoanhThuKH.TabIndex = 3;
            this.radioButton_DoanhThuKH.TabStop = true;
            this.radioButton_DoanhThuKH.Text = "Theo khách hàng";
            this.radioButton_DoanhThuKH.UseVisualStyleBackColor = true;
            // 
            // radioButton_ThoiLuongKH
            // 
            this.radioButton_ThoiLuongKH.AutoSize = true;
            this.radioButton_ThoiLuongKH.Checked = true;
            this.radioButton_ThoiLuongKH.Location = new System.Drawing.Point(44, 38);
            this.radioButton_ThoiLuongKH.Name = "radioButton_ThoiLuongKH";
            this.radioButton_ThoiLuongKH.Size = new System.Drawing.Size(110, 17);
            this.radioButton_ThoiLuongKH.TabIndex = 0;
            this.radioButton_ThoiLuongKH.TabStop = true;
            this.radioButton_ThoiLuongKH.Text = "Theo khách hàng";
            this.radioButton_ThoiLuongKH.UseVisualStyleBackColor = true;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(15, 19);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(50, 13);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "Thời lượng";
            // 
            // radioButton_ThoiLuongThang
            // 
            this.radioButton_ThoiLuongThang.AutoSize = true;
            this.radioButton_ThoiLuongThang.Location = new System.Drawing.Point(44, 84);
            this.radioButton_ThoiLuongThang.Name = "radioButton_ThoiLuongThang";
            this.radioButton_ThoiLuongThang.Size = new System.Drawing.Size(80, 17);
            this.radioButton_ThoiLuongThang.TabIndex = 2;
            this.radioButton_ThoiLuongThang.Text = "Theo tháng";
            this.radioButton_ThoiLuongThang.UseVisualStyleBackColor = true;
            // 
            // radioButton_ThoiLuongSP
            // 
            this.radioButton_ThoiLuongSP.AutoSize = true;
            this.radioButton_ThoiLuongSP.Location = new System.Drawing.Point(44, 61);
            this.radioButton_ThoiLuongSP.Name = "radioButton_ThoiLuongSP";
            this.radioButton_ThoiLuongSP.Size = new System.Drawing.Size(99, 17);
            this.radioButton_ThoiLuongSP.TabIndex = 1;
            this.radioButton_ThoiLuongSP.Text = "Theo sản phẩm";
            this.radioButton_ThoiLuongSP.UseVisualStyleBackColor = true;
            // 
            // radioButton_GridReport
            // 
            this.radioButton_GridReport.AutoSize = true;
            this.radioButton_GridReport.Location = new System.Drawing.Point(125, 22);
            this.radioButton_GridReport.Name = "radioButton_GridReport";
            this.radioButton_GridReport.Size = new System.Drawing.Size(86, 17);
            this.radioButton_GridReport.TabIndex = 1;
            this.radioButton_GridReport.Text = "Báo biểu lưới";
            this.radioButton_GridReport.UseVisualStyleBackColor = true;
            // 
            // radioButton_FixReport
            // 
            this.radioButton_FixReport.AutoSize = true;
            this.radioButton_FixReport.Checked = true;
            this.radioButton_FixReport.Location = new System.Drawing.Point(25, 22);
            this.radioButton_FixReport.Name = "radioButton_FixReport";
            this.radioButton_FixReport.Size = new System.Drawing.Size(94, 17);
            this.radioButton_FixReport.TabIndex = 0;
            this.radioButton_FixReport.TabStop = true;
            this.radioButton_FixReport.Text = "Báo biểu cứng";
            this.radioButton_FixReport.UseVisualStyleBackColor = true;
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(266, 440);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Exit.TabIndex = 18;
            this.simpleButton_Exit.Text = "Đóng";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // simpleButton_View
            // 
            this.simpleButton_View.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_View.Image")));
            this.simpleButton_View.Location = new System.Drawing.Point(175, 440);
            this.simpleButton_View.Name = "simpleButton_View";
            this.simpleButton_View.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_View.TabIndex = 17;
            this.simpleButton_View.Text = "Xem";
            this.simpleButton_View.Click += new System.EventHandler(this.simpleButton_View_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(456, 600);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(138, 23);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Báo cáo quản trị";
            this.labelControl1.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(81, 51);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(20, 13);
            this.labelControl13.TabIndex = 17;
            this.labelControl13.Text = "Đến";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(81, 25);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(13, 13);
            this.labelControl12.TabIndex = 17;
            this.labelControl12.Text = "Từ";
            // 
            // radioButton_Date
            // 
            this.radioButton_Date.AutoSize = true;
            this.radioButton_Date.Location = new System.Drawing.Point(7, 20);
            this.radioButton_Date.Name = "radioButton_Date";
            this.radioButton_Date.Size = new System.Drawing.Size(55, 17);
            this.radioButton_Date.TabIndex = 0;
            this.radioButton_Date.TabStop = true;
            this.radioButton_Date.Text = "NGÀY";
            this.radioButton_Date.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.simpleButton_Exit);
            this.groupBox2.Controls.Add(this.simpleButton_View);
            this.groupBox2.Controls.Add(this.checkEdit_GRP);
            this.groupBox2.Controls.Add(this.checkEdit_Goi);
            this.groupBox2.Controls.Add(this.checkEdit_Spot);
            this.groupBox2.Controls.Add(this.checkEdit_BlockList);
            this.groupBox2.Controls.Add(this.checkEdit_Customer);
            this.groupBox2.Controls.Add(this.listChooseObjCtrl_Customers);
            this.groupBox2.Controls.Add(this.listChooseObjCtrl_Blocks);
            this.groupBox2.Controls.Add(this.labelControl13);
            this.groupBox2.Controls.Add(this.labelControl12);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_BlockCodeTo);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_BookSchedule);
            this.groupBox2.Controls.Add(this.checkEdit_BookSchedule);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_ContractSection);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_Contract);
            this.groupBox2.Controls.Add(this.checkEdit_ContractSection);
            this.groupBox2.Controls.Add(this.checkEdit_Contract);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_TapeCode);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_ProductCode);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_BlockCodeFrom);
            this.groupBox2.Controls.Add(this.checkEdit_Tape);
            this.groupBox2.Controls.Add(this.checkEdit_Product);
            this.groupBox2.Controls.Add(this.checkEdit_Block);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(351, 490);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nội dung lựa chọn";
            // 
            // checkEdit_GRP
            // 
            this.checkEdit_GRP.Location = new System.Drawing.Point(26, 463);
            this.checkEdit_GRP.Name = "checkEdit_GRP";
            this.checkEdit_GRP.Properties.Caption = "GRP";
            this.checkEdit_GRP.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_GRP.TabIndex = 30;
            this.checkEdit_GRP.Visible = false;
            // 
            // checkEdit_Goi
            // 
            this.checkEdit_Goi.EditValue = true;
            this.checkEdit_Goi.Location = new System.Drawing.Point(89, 438);
            this.checkEdit_Goi.Name = "checkEdit_Goi";
            this.checkEdit_Goi.Properties.Caption = "Gói";
            this.checkEdit_Goi.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Goi.TabIndex = 29;
            this.checkEdit_Goi.Visible = false;
            // 
            // checkEdit_Spot
            // 
            this.checkEdit_Spot.EditValue = true;
            this.checkEdit_Spot.Location = new System.Drawing.Point(8, 438);
            this.checkEdit_Spot.Name = "checkEdit_Spot";
            this.checkEdit_Spot.Properties.Caption = "Spot";
            this.checkEdit_Spot.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Spot.TabIndex = 28;
            this.checkEdit_Spot.Visible = false;
            // 
            // checkEdit_BlockList
            // 
            this.checkEdit_BlockList.Location = new System.Drawing.Point(5, 321);
            this.checkEdit_BlockList.Name = "checkEdit_BlockList";
            this.checkEdit_BlockList.Properties.Caption = "Block";
            this.checkEdit_BlockList.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_BlockList.TabIndex = 15;
            this.checkEdit_BlockList.CheckedChanged += new System.EventHandler(this.checkEdit_BlockList_CheckedChanged);
            // 
            // checkEdit_Customer
            // 
            this.checkEdit_Customer.Location = new System.Drawing.Point(5, 207);
            this.checkEdit_Customer.Name = "checkEdit_Customer";
            this.checkEdit_Customer.Properties.Caption = "Khách hàng";
            this.checkEdit_Customer.Size = new System.Drawing.Size(85, 19);
            this.checkEdit_Customer.TabIndex = 13;
            this.checkEdit_Customer.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // listChooseObjCtrl_Customers
            // 
            this.listChooseObjCtrl_Customers.Enabled = false;
            this.listChooseObjCtrl_Customers.Location = new System.Drawing.Point(91, 208);
            this.listChooseObjCtrl_Customers.Name = "listChooseObjCtrl_Customers";
            this.listChooseObjCtrl_Customers.Size = new System.Drawing.Size(250, 109);
            this.listChooseObjCtrl_Customers.TabIndex = 14;
            // 
            // listChooseObjCtrl_Blocks
            // 
            this.listChooseObjCtrl_Blocks.Enabled = false;
            this.listChooseObjCtrl_Blocks.Location = new System.Drawing.Point(91, 323);
            this.listChooseObjCtrl_Blocks.Name = "listChooseObjCtrl_Blocks";
            this.listChooseObjCtrl_Blocks.Size = new System.Drawing.Size(250, 109);
            this.listChooseObjCtrl_Blocks.TabIndex = 16;
            // 
            // buttonEditUserCtrl_BlockCodeTo
            // 
            this.buttonEditUserCtrl_BlockCodeTo.EditButtonText = "";
            this.buttonEditUserCtrl_BlockCodeTo.Enabled = false;
            this.buttonEditUserCtrl_BlockCodeTo.ListFrm = null;
            this.buttonEditUserCtrl_BlockCodeTo.Location = new System.Drawing.Point(135, 47);
            this.buttonEditUserCtrl_BlockCodeTo.Name = "buttonEditUserCtrl_BlockCodeTo";
            this.buttonEditUserCtrl_BlockCodeTo.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_BlockCodeTo.SelectedID = "";
            this.buttonEditUserCtrl_BlockCodeTo.Size = new System.Drawing.Size(206, 22);
            this.buttonEditUserCtrl_BlockCodeTo.TabIndex = 2;
            // 
            // buttonEditUserCtrl_BookSchedule
            // 
            this.buttonEditUserCtrl_BookSchedule.EditButtonText = "";
            this.buttonEditUserCtrl_BookSchedule.Enabled = false;
            this.buttonEditUserCtrl_BookSchedule.ListFrm = null;
            this.buttonEditUserCtrl_BookSchedule.Location = new System.Drawing.Point(91, 127);
            this.buttonEditUserCtrl_BookSchedule.Name = "buttonEditUserCtrl_BookSchedule";
            this.buttonEditUserCtrl_BookSchedule.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_BookSchedule.SelectedID = "";
            this.buttonEditUserCtrl_BookSchedule.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUserCtrl_BookSchedule.TabIndex = 8;
            // 
            // checkEdit_BookSchedule
            // 
            this.checkEdit_BookSchedule.Location = new System.Drawing.Point(5, 130);
            this.checkEdit_BookSchedule.Name = "checkEdit_BookSchedule";
            this.checkEdit_BookSchedule.Properties.Caption = "Lịch book";
            this.checkEdit_BookSchedule.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_BookSchedule.TabIndex = 7;
            this.checkEdit_BookSchedule.CheckedChanged += new System.EventHandler(this.checkEdit_BookSchedule_CheckedChanged);
            // 
            // buttonEditUserCtrl_ContractSection
            // 
            this.buttonEditUserCtrl_ContractSection.EditButtonText = "";
            this.buttonEditUserCtrl_ContractSection.Enabled = false;
            this.buttonEditUserCtrl_ContractSection.ListFrm = null;
            this.buttonEditUserCtrl_ContractSection.Location = new System.Drawing.Point(91, 101);
            this.buttonEditUserCtrl_ContractSection.Name = "buttonEditUserCtrl_ContractSection";
            this.buttonEditUserCtrl_ContractSection.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ContractSection.SelectedID = "";
            this.buttonEditUserCtrl_ContractSection.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUserCtrl_ContractSection.TabIndex = 6;
            // 
            // buttonEditUserCtrl_Contract
            // 
            this.buttonEditUserCtrl_Contract.EditButtonText = "";
            this.buttonEditUserCtrl_Contract.Enabled = false;
            this.buttonEditUserCtrl_Contract.ListFrm = null;
            this.buttonEditUserCtrl_Contract.Location = new System.Drawing.Point(91, 75);
            this.buttonEditUserCtrl_Contract.Name = "buttonEditUserCtrl_Contract";
            this.buttonEditUserCtrl_Contract.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Contract.SelectedID = "";
            this.buttonEditUserCtrl_Contract.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUserCtrl_Contract.TabIndex = 4;
            // 
            // checkEdit_ContractSection
            // 
            this.checkEdit_ContractSection.Location = new System.Drawing.Point(5, 104);
            this.checkEdit_ContractSection.Name = "checkEdit_ContractSection";
            this.checkEdit_ContractSection.Properties.Caption = "Điều khoản";
            this.checkEdit_ContractSection.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_ContractSection.TabIndex = 5;
            this.checkEdit_ContractSection.CheckedChanged += new System.EventHandler(this.checkEdit_ContractSection_CheckedChanged);
            // 
            // checkEdit_Contract
            // 
            this.checkEdit_Contract.Location = new System.Drawing.Point(5, 78);
            this.checkEdit_Contract.Name = "checkEdit_Contract";
            this.checkEdit_Contract.Properties.Caption = "Hợp đồng";
            this.checkEdit_Contract.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Contract.TabIndex = 3;
            this.checkEdit_Contract.CheckedChanged += new System.EventHandler(this.checkEdit_Contract_CheckedChanged);
            // 
            // buttonEditUserCtrl_TapeCode
            // 
            this.buttonEditUserCtrl_TapeCode.EditButtonText = "";
            this.buttonEditUserCtrl_TapeCode.Enabled = false;
            this.buttonEditUserCtrl_TapeCode.ListFrm = null;
            this.buttonEditUserCtrl_TapeCode.Location = new System.Drawing.Point(91, 179);
            this.buttonEditUserCtrl_TapeCode.Name = "buttonEditUserCtrl_TapeCode";
            this.buttonEditUserCtrl_TapeCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_TapeCode.SelectedID = "";
            this.buttonEditUserCtrl_TapeCode.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUserCtrl_TapeCode.TabIndex = 12;
            // 
            // buttonEditUserCtrl_ProductCode
            // 
            this.buttonEditUserCtrl_ProductCode.EditButtonText = "";
            this.buttonEditUserCtrl_ProductCode.Enabled = false;
            this.buttonEditUserCtrl_ProductCode.ListFrm = null;
            this.buttonEditUserCtrl_ProductCode.Location = new System.Drawing.Point(91, 153);
            this.buttonEditUserCtrl_ProductCode.Name = "buttonEditUserCtrl_ProductCode";
            this.buttonEditUserCtrl_ProductCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ProductCode.SelectedID = "";
            this.buttonEditUserCtrl_ProductCode.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUserCtrl_ProductCode.TabIndex = 10;
            // 
            // buttonEditUserCtrl_BlockCodeFrom
            // 
            this.buttonEditUserCtrl_BlockCodeFrom.EditButtonText = "";
            this.buttonEditUserCtrl_BlockCodeFrom.Enabled = false;
            this.buttonEditUserCtrl_BlockCodeFrom.ListFrm = null;
            this.buttonEditUserCtrl_BlockCodeFrom.Location = new System.Drawing.Point(135, 19);
            this.buttonEditUserCtrl_BlockCodeFrom.Name = "buttonEditUserCtrl_BlockCodeFrom";
            this.buttonEditUserCtrl_BlockCodeFrom.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_BlockCodeFrom.SelectedID = "";
            this.buttonEditUserCtrl_BlockCodeFrom.Size = new System.Drawing.Size(206, 22);
            this.buttonEditUserCtrl_BlockCodeFrom.TabIndex = 1;
            // 
            // checkEdit_Tape
            // 
            this.checkEdit_Tape.Location = new System.Drawing.Point(5, 182);
            this.checkEdit_Tape.Name = "checkEdit_Tape";
            this.checkEdit_Tape.Properties.Caption = "Băng hình";
            this.checkEdit_Tape.Size = new System.Drawing.Size(85, 19);
            this.checkEdit_Tape.TabIndex = 11;
            this.checkEdit_Tape.CheckedChanged += new System.EventHandler(this.checkEdit_Tape_CheckedChanged);
            // 
            // checkEdit_Product
            // 
            this.checkEdit_Product.Location = new System.Drawing.Point(5, 156);
            this.checkEdit_Product.Name = "checkEdit_Product";
            this.checkEdit_Product.Properties.Caption = "Sản phẩm";
            this.checkEdit_Product.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Product.TabIndex = 9;
            this.checkEdit_Product.CheckedChanged += new System.EventHandler(this.checkEdit_Product_CheckedChanged);
            // 
            // checkEdit_Block
            // 
            this.checkEdit_Block.Location = new System.Drawing.Point(5, 22);
            this.checkEdit_Block.Name = "checkEdit_Block";
            this.checkEdit_Block.Properties.Caption = "Vệt giờ";
            this.checkEdit_Block.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Block.TabIndex = 0;
            this.checkEdit_Block.CheckedChanged += new System.EventHandler(this.checkEdit_Block_CheckedChanged);
            // 
            // buttonEditUserCtrl_CustomerCode
            // 
            this.buttonEditUserCtrl_CustomerCode.EditButtonText = "";
            this.buttonEditUserCtrl_CustomerCode.Enabled = false;
            this.buttonEditUserCtrl_CustomerCode.ListFrm = null;
            this.buttonEditUserCtrl_CustomerCode.Location = new System.Drawing.Point(93, 523);
            this.buttonEditUserCtrl_CustomerCode.Name = "buttonEditUserCtrl_CustomerCode";
            this.buttonEditUserCtrl_CustomerCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_CustomerCode.SelectedID = "";
            this.buttonEditUserCtrl_CustomerCode.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUserCtrl_CustomerCode.TabIndex = 7;
            this.buttonEditUserCtrl_CustomerCode.Visible = false;
            // 
            // radioButton_Month
            // 
            this.radioButton_Month.AutoSize = true;
            this.radioButton_Month.Location = new System.Drawing.Point(7, 44);
            this.radioButton_Month.Name = "radioButton_Month";
            this.radioButton_Month.Size = new System.Drawing.Size(63, 17);
            this.radioButton_Month.TabIndex = 3;
            this.radioButton_Month.TabStop = true;
            this.radioButton_Month.Text = "THÁNG";
            this.radioButton_Month.UseVisualStyleBackColor = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(215, 93);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 13);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "Đến";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(215, 69);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(20, 13);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Đến";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(215, 46);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Đến";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(215, 22);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(20, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Đến";
            // 
            // radioButton_Quarter
            // 
            this.radioButton_Quarter.AutoSize = true;
            this.radioButton_Quarter.Location = new System.Drawing.Point(7, 67);
            this.radioButton_Quarter.Name = "radioButton_Quarter";
            this.radioButton_Quarter.Size = new System.Drawing.Size(48, 17);
            this.radioButton_Quarter.TabIndex = 6;
            this.radioButton_Quarter.TabStop = true;
            this.radioButton_Quarter.Text = "QUÝ";
            this.radioButton_Quarter.UseVisualStyleBackColor = true;
            // 
            // comboBoxEdit_ToQuarter
            // 
            this.comboBoxEdit_ToQuarter.Location = new System.Drawing.Point(241, 66);
            this.comboBoxEdit_ToQuarter.Name = "comboBoxEdit_ToQuarter";
            this.comboBoxEdit_ToQuarter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ToQuarter.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxEdit_ToQuarter.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit_ToQuarter.TabIndex = 8;
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(241, 19);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ToDate.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_ToDate.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxEdit_ToQuarter);
            this.groupBox1.Controls.Add(this.comboBoxEdit_FromQuarter);
            this.groupBox1.Controls.Add(this.dateEdit_ToYear);
            this.groupBox1.Controls.Add(this.dateEdit_ToMonth);
            this.groupBox1.Controls.Add(this.dateEdit_ToDate);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.dateEdit_FromYear);
            this.groupBox1.Controls.Add(this.dateEdit_FromMonth);
            this.groupBox1.Controls.Add(this.dateEdit_FromDate);
            this.groupBox1.Controls.Add(this.radioButton_Year);
            this.groupBox1.Controls.Add(this.radioButton_Quarter);
            this.groupBox1.Controls.Add(this.radioButton_Month);
            this.groupBox1.Controls.Add(this.radioButton_Date);
            this.groupBox1.Location = new System.Drawing.Point(369, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(351, 121);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Theo thời gian";
            // 
            // comboBoxEdit_FromQuarter
            // 
            this.comboBoxEdit_FromQuarter.Location = new System.Drawing.Point(100, 66);
            this.comboBoxEdit_FromQuarter.Name = "comboBoxEdit_FromQuarter";
            this.comboBoxEdit_FromQuarter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_FromQuarter.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxEdit_FromQuarter.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit_FromQuarter.TabIndex = 7;
            // 
            // dateEdit_ToYear
            // 
            this.dateEdit_ToYear.EditValue = null;
            this.dateEdit_ToYear.Location = new System.Drawing.Point(241, 90);
            this.dateEdit_ToYear.Name = "dateEdit_ToYear";
            this.dateEdit_ToYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToYear.Properties.DisplayFormat.FormatString = "yyyy";
            this.dateEdit_ToYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToYear.Properties.EditFormat.FormatString = "yyyy";
            this.dateEdit_ToYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToYear.Properties.Mask.EditMask = "yyyy";
            this.dateEdit_ToYear.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ToYear.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_ToYear.TabIndex = 11;
            // 
            // dateEdit_ToMonth
            // 
            this.dateEdit_ToMonth.EditValue = null;
            this.dateEdit_ToMonth.Location = new System.Drawing.Point(241, 43);
            this.dateEdit_ToMonth.Name = "dateEdit_ToMonth";
            this.dateEdit_ToMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToMonth.Properties.DisplayFormat.FormatString = "MM/yyyy";
            this.dateEdit_ToMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToMonth.Properties.EditFormat.FormatString = "MM/yyyy";
            this.dateEdit_ToMonth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToMonth.Properties.Mask.EditMask = "MM/yyyy";
            this.dateEdit_ToMonth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ToMonth.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_ToMonth.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(81, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(13, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Từ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(81, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(13, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Từ";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(81, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(13, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Từ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(81, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(13, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Từ";
            // 
            // dateEdit_FromYear
            // 
            this.dateEdit_FromYear.EditValue = null;
            this.dateEdit_FromYear.Location = new System.Drawing.Point(100, 90);
            this.dateEdit_FromYear.Name = "dateEdit_FromYear";
            this.dateEdit_FromYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromYear.Properties.DisplayFormat.FormatString = "yyyy";
            this.dateEdit_FromYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromYear.Properties.EditFormat.FormatString = "yyyy";
            this.dateEdit_FromYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromYear.Properties.Mask.EditMask = "yyyy";
            this.dateEdit_FromYear.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_FromYear.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_FromYear.TabIndex = 10;
            // 
            // dateEdit_FromMonth
            // 
            this.dateEdit_FromMonth.EditValue = null;
            this.dateEdit_FromMonth.Location = new System.Drawing.Point(100, 43);
            this.dateEdit_FromMonth.Name = "dateEdit_FromMonth";
            this.dateEdit_FromMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromMonth.Properties.DisplayFormat.FormatString = "MM/yyyy";
            this.dateEdit_FromMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromMonth.Properties.EditFormat.FormatString = "MM/yyyy";
            this.dateEdit_FromMonth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromMonth.Properties.Mask.EditMask = "MM/yyyy";
            this.dateEdit_FromMonth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_FromMonth.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_FromMonth.TabIndex = 4;
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(100, 19);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_FromDate.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_FromDate.TabIndex = 1;
            // 
            // radioButton_Year
            // 
            this.radioButton_Year.AutoSize = true;
            this.radioButton_Year.Location = new System.Drawing.Point(7, 91);
            this.radioButton_Year.Name = "radioButton_Year";
            this.radioButton_Year.Size = new System.Drawing.Size(49, 17);
            this.radioButton_Year.TabIndex = 9;
            this.radioButton_Year.TabStop = true;
            this.radioButton_Year.Text = "NĂM";
            this.radioButton_Year.UseVisualStyleBackColor = true;
            // 
            // AdminReportFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(724, 640);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonEditUserCtrl_CustomerCode);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdminReportFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Báo cáo quản trị";
            this.Load += new System.EventHandler(this.AdminReportFrm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Goi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Spot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BlockList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BookSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ContractSection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Contract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tape.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Block.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ToQuarter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_FromQuarter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToYear.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToMonth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromYear.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromMonth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.RadioButton radioButton_Date;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_BlockCodeTo;
        private System.Windows.Forms.GroupBox groupBox2;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_BookSchedule;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BookSchedule;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractSection;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Contract;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ContractSection;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Contract;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_TapeCode;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ProductCode;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_CustomerCode;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_BlockCodeFrom;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Tape;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Product;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Block;
        private System.Windows.Forms.RadioButton radioButton_Month;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.RadioButton radioButton_Quarter;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ToQuarter;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_FromQuarter;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToYear;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToMonth;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromYear;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromMonth;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private System.Windows.Forms.RadioButton radioButton_Year;
        private System.Windows.Forms.RadioButton radioButton_GridReport;
        private System.Windows.Forms.RadioButton radioButton_FixReport;
        private System.Windows.Forms.RadioButton radioButton_DoanhThuCT;
        private System.Windows.Forms.RadioButton radioButton_DoanhThuKH;
        private DevExpress.XtraEditors.SimpleButton simpleButton_View;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.RadioButton radioButton_ThoiLuongKH;
        private System.Windows.Forms.RadioButton radioButton_ThoiLuongThang;
        private System.Windows.Forms.RadioButton radioButton_ThoiLuongSP;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BlockList;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Customer;
        private TVAMS.PresentationServices.Forms.UserControls.ListChooseObjCtrl listChooseObjCtrl_Customers;
        private TVAMS.PresentationServices.Forms.UserControls.ListChooseObjCtrl listChooseObjCtrl_Blocks;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GRP;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Goi;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Spot;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
    }
}
