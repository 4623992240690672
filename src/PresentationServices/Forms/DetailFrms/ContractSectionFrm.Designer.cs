namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class ContractSectionFrm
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
            this.buttonEditUserCtrl_ContractTypeCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Type = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Currency = new System.Windows.Forms.ComboBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Value = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ExcludeValue = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Discount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_BookPolicy = new System.Windows.Forms.ComboBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_IncomePolicy = new System.Windows.Forms.ComboBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_InvoicePolicy = new System.Windows.Forms.ComboBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_PriorityPolicy = new System.Windows.Forms.ComboBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_InvoiceDay = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PaymentDay = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxBookSpot = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxBookValue = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxBookPriority = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxPriorityValue = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxPrioritySpot = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_CType = new System.Windows.Forms.ComboBox();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_RequestRating = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_CPRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxGRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxPercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_BonusDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PriorityDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ExcludeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PaymentDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxBookSpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxBookValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxBookPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxPriorityValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxPrioritySpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RequestRating.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CPRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_BonusDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(1020, 50);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 540);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Mã";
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
            this.labelControl3.Text = "Loại hợp đồng";
            // 
            // buttonEditUserCtrl_ContractTypeCode
            // 
            this.buttonEditUserCtrl_ContractTypeCode.Location = new System.Drawing.Point(170, 121);
            this.buttonEditUserCtrl_ContractTypeCode.Name = "buttonEditUserCtrl_ContractTypeCode";
            this.buttonEditUserCtrl_ContractTypeCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_ContractTypeCode.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Trạng thái";
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(170, 151);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(330, 20);
            this.comboBox_Status.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 182);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Loại";
            // 
            // spinEdit_Type
            // 
            this.spinEdit_Type.Location = new System.Drawing.Point(170, 179);
            this.spinEdit_Type.Name = "spinEdit_Type";
            this.spinEdit_Type.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Type.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 210);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Tiền tệ";
            // 
            // comboBox_Currency
            // 
            this.comboBox_Currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Currency.FormattingEnabled = true;
            this.comboBox_Currency.Location = new System.Drawing.Point(170, 207);
            this.comboBox_Currency.Name = "comboBox_Currency";
            this.comboBox_Currency.Size = new System.Drawing.Size(330, 20);
            this.comboBox_Currency.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 238);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Text = "Giá trị";
            // 
            // spinEdit_Value
            // 
            this.spinEdit_Value.Location = new System.Drawing.Point(170, 235);
            this.spinEdit_Value.Name = "spinEdit_Value";
            this.spinEdit_Value.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Value.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 266);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 108;
            this.labelControl8.Text = "Giá trị trao đổi";
            // 
            // spinEdit_ExcludeValue
            // 
            this.spinEdit_ExcludeValue.Location = new System.Drawing.Point(170, 263);
            this.spinEdit_ExcludeValue.Name = "spinEdit_ExcludeValue";
            this.spinEdit_ExcludeValue.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_ExcludeValue.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 294);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 109;
            this.labelControl9.Text = "Chiết khấu";
            // 
            // spinEdit_Discount
            // 
            this.spinEdit_Discount.Location = new System.Drawing.Point(170, 291);
            this.spinEdit_Discount.Name = "spinEdit_Discount";
            this.spinEdit_Discount.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Discount.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 322);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 110;
            this.labelControl10.Text = "Hiệu lực từ";
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(170, 319);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidFrom.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 350);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 111;
            this.labelControl11.Text = "Hiệu lực đến";
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.EditValue = null;
            this.dateEdit_ValidTo.Location = new System.Drawing.Point(170, 347);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidTo.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(20, 378);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 112;
            this.labelControl12.Text = "Tính tiền book";
            // 
            // comboBox_BookPolicy
            // 
            this.comboBox_BookPolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BookPolicy.FormattingEnabled = true;
            this.comboBox_BookPolicy.Location = new System.Drawing.Point(170, 375);
            this.comboBox_BookPolicy.Name = "comboBox_BookPolicy";
            this.comboBox_BookPolicy.Size = new System.Drawing.Size(330, 20);
            this.comboBox_BookPolicy.TabIndex = 11;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 406);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 113;
            this.labelControl13.Text = "Tính doanh thu";
            // 
            // comboBox_IncomePolicy
            // 
            this.comboBox_IncomePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IncomePolicy.FormattingEnabled = true;
            this.comboBox_IncomePolicy.Location = new System.Drawing.Point(170, 403);
            this.comboBox_IncomePolicy.Name = "comboBox_IncomePolicy";
            this.comboBox_IncomePolicy.Size = new System.Drawing.Size(330, 20);
            this.comboBox_IncomePolicy.TabIndex = 12;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 434);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.TabIndex = 114;
            this.labelControl14.Text = "Báo hóa đơn";
            // 
            // comboBox_InvoicePolicy
            // 
            this.comboBox_InvoicePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InvoicePolicy.FormattingEnabled = true;
            this.comboBox_InvoicePolicy.Location = new System.Drawing.Point(170, 431);
            this.comboBox_InvoicePolicy.Name = "comboBox_InvoicePolicy";
            this.comboBox_InvoicePolicy.Size = new System.Drawing.Size(330, 20);
            this.comboBox_InvoicePolicy.TabIndex = 13;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(20, 462);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 115;
            this.labelControl15.Text = "Tính phí ưu tiên";
            // 
            // comboBox_PriorityPolicy
            // 
            this.comboBox_PriorityPolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PriorityPolicy.FormattingEnabled = true;
            this.comboBox_PriorityPolicy.Location = new System.Drawing.Point(170, 459);
            this.comboBox_PriorityPolicy.Name = "comboBox_PriorityPolicy";
            this.comboBox_PriorityPolicy.Size = new System.Drawing.Size(330, 20);
            this.comboBox_PriorityPolicy.TabIndex = 14;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(520, 68);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.TabIndex = 116;
            this.labelControl16.Text = "Ngày lập invoice";
            // 
            // spinEdit_InvoiceDay
            // 
            this.spinEdit_InvoiceDay.Location = new System.Drawing.Point(670, 65);
            this.spinEdit_InvoiceDay.Name = "spinEdit_InvoiceDay";
            this.spinEdit_InvoiceDay.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_InvoiceDay.TabIndex = 15;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(520, 96);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.TabIndex = 117;
            this.labelControl17.Text = "Ngày thanh toán";
            // 
            // spinEdit_PaymentDay
            // 
            this.spinEdit_PaymentDay.Location = new System.Drawing.Point(670, 93);
            this.spinEdit_PaymentDay.Name = "spinEdit_PaymentDay";
            this.spinEdit_PaymentDay.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_PaymentDay.TabIndex = 16;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(520, 124);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.TabIndex = 118;
            this.labelControl18.Text = "Số spot tối đa";
            // 
            // spinEdit_MaxBookSpot
            // 
            this.spinEdit_MaxBookSpot.Location = new System.Drawing.Point(670, 121);
            this.spinEdit_MaxBookSpot.Name = "spinEdit_MaxBookSpot";
            this.spinEdit_MaxBookSpot.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_MaxBookSpot.TabIndex = 17;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(520, 152);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.TabIndex = 119;
            this.labelControl19.Text = "Giá trị tối đa";
            // 
            // spinEdit_MaxBookValue
            // 
            this.spinEdit_MaxBookValue.Location = new System.Drawing.Point(670, 149);
            this.spinEdit_MaxBookValue.Name = "spinEdit_MaxBookValue";
            this.spinEdit_MaxBookValue.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_MaxBookValue.TabIndex = 18;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(520, 180);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.TabIndex = 120;
            this.labelControl20.Text = "Số spot ưu tiên tối đa";
            // 
            // spinEdit_MaxBookPriority
            // 
            this.spinEdit_MaxBookPriority.Location = new System.Drawing.Point(670, 177);
            this.spinEdit_MaxBookPriority.Name = "spinEdit_MaxBookPriority";
            this.spinEdit_MaxBookPriority.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_MaxBookPriority.TabIndex = 19;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(520, 208);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.TabIndex = 121;
            this.labelControl21.Text = "Giá trị ưu tiên tối đa";
            // 
            // spinEdit_MaxPriorityValue
            // 
            this.spinEdit_MaxPriorityValue.Location = new System.Drawing.Point(670, 205);
            this.spinEdit_MaxPriorityValue.Name = "spinEdit_MaxPriorityValue";
            this.spinEdit_MaxPriorityValue.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_MaxPriorityValue.TabIndex = 20;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(520, 236);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.TabIndex = 122;
            this.labelControl22.Text = "Số spot UT tối đa";
            // 
            // spinEdit_MaxPrioritySpot
            // 
            this.spinEdit_MaxPrioritySpot.Location = new System.Drawing.Point(670, 233);
            this.spinEdit_MaxPrioritySpot.Name = "spinEdit_MaxPrioritySpot";
            this.spinEdit_MaxPrioritySpot.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_MaxPrioritySpot.TabIndex = 21;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(520, 264);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.TabIndex = 123;
            this.labelControl23.Text = "Loại rating";
            // 
            // comboBox_CType
            // 
            this.comboBox_CType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CType.FormattingEnabled = true;
            this.comboBox_CType.Location = new System.Drawing.Point(670, 261);
            this.comboBox_CType.Name = "comboBox_CType";
            this.comboBox_CType.Size = new System.Drawing.Size(330, 20);
            this.comboBox_CType.TabIndex = 22;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(520, 292);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.TabIndex = 124;
            this.labelControl24.Text = "Rating yêu cầu";
            // 
            // spinEdit_RequestRating
            // 
            this.spinEdit_RequestRating.Location = new System.Drawing.Point(670, 289);
            this.spinEdit_RequestRating.Name = "spinEdit_RequestRating";
            this.spinEdit_RequestRating.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_RequestRating.TabIndex = 23;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(520, 320);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.TabIndex = 125;
            this.labelControl25.Text = "CPRP";
            // 
            // spinEdit_CPRP
            // 
            this.spinEdit_CPRP.Location = new System.Drawing.Point(670, 317);
            this.spinEdit_CPRP.Name = "spinEdit_CPRP";
            this.spinEdit_CPRP.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_CPRP.TabIndex = 24;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(520, 348);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.TabIndex = 126;
            this.labelControl26.Text = "GRP tối đa";
            // 
            // spinEdit_MaxGRP
            // 
            this.spinEdit_MaxGRP.Location = new System.Drawing.Point(670, 345);
            this.spinEdit_MaxGRP.Name = "spinEdit_MaxGRP";
            this.spinEdit_MaxGRP.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_MaxGRP.TabIndex = 25;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(520, 376);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.TabIndex = 127;
            this.labelControl27.Text = "% vượt tối đa";
            // 
            // spinEdit_MaxPercent
            // 
            this.spinEdit_MaxPercent.Location = new System.Drawing.Point(670, 373);
            this.spinEdit_MaxPercent.Name = "spinEdit_MaxPercent";
            this.spinEdit_MaxPercent.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_MaxPercent.TabIndex = 26;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(520, 404);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.TabIndex = 128;
            this.labelControl28.Text = "Chiết khấu thưởng";
            // 
            // spinEdit_BonusDiscount
            // 
            this.spinEdit_BonusDiscount.Location = new System.Drawing.Point(670, 401);
            this.spinEdit_BonusDiscount.Name = "spinEdit_BonusDiscount";
            this.spinEdit_BonusDiscount.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_BonusDiscount.TabIndex = 27;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(520, 432);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.TabIndex = 129;
            this.labelControl29.Text = "Chiết khấu ưu tiên";
            // 
            // spinEdit_PriorityDiscount
            // 
            this.spinEdit_PriorityDiscount.Location = new System.Drawing.Point(670, 429);
            this.spinEdit_PriorityDiscount.Name = "spinEdit_PriorityDiscount";
            this.spinEdit_PriorityDiscount.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_PriorityDiscount.TabIndex = 28;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(520, 460);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.TabIndex = 130;
            this.labelControl30.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(670, 457);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Description.TabIndex = 29;
            // 
            // ContractSectionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 590);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonEditUserCtrl_ContractTypeCode);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.spinEdit_Type);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.comboBox_Currency);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEdit_Value);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spinEdit_ExcludeValue);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.spinEdit_Discount);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.dateEdit_ValidFrom);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.dateEdit_ValidTo);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.comboBox_BookPolicy);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.comboBox_IncomePolicy);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.comboBox_InvoicePolicy);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.comboBox_PriorityPolicy);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.spinEdit_InvoiceDay);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.spinEdit_PaymentDay);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.spinEdit_MaxBookSpot);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.spinEdit_MaxBookValue);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.spinEdit_MaxBookPriority);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.spinEdit_MaxPriorityValue);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.spinEdit_MaxPrioritySpot);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.comboBox_CType);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.spinEdit_RequestRating);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.spinEdit_CPRP);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.spinEdit_MaxGRP);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.spinEdit_MaxPercent);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.spinEdit_BonusDiscount);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.spinEdit_PriorityDiscount);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.memoEdit_Description);
            this.Name = "ContractSectionFrm";
            this.Text = "Chi tiết điều khoản hợp đồng";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ExcludeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PaymentDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxBookSpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxBookValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxBookPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxPriorityValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxPrioritySpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RequestRating.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CPRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_BonusDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityDiscount.Properties)).EndInit();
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
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractTypeCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Type;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.ComboBox comboBox_Currency;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Value;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ExcludeValue;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Discount;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFrom;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidTo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.ComboBox comboBox_BookPolicy;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.ComboBox comboBox_IncomePolicy;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.ComboBox comboBox_InvoicePolicy;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.Windows.Forms.ComboBox comboBox_PriorityPolicy;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit spinEdit_InvoiceDay;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PaymentDay;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxBookSpot;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxBookValue;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxBookPriority;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxPriorityValue;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxPrioritySpot;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private System.Windows.Forms.ComboBox comboBox_CType;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SpinEdit spinEdit_RequestRating;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SpinEdit spinEdit_CPRP;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxGRP;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxPercent;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.SpinEdit spinEdit_BonusDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PriorityDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
