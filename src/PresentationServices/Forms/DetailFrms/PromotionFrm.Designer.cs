namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class PromotionFrm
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
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_AdStyle = new System.Windows.Forms.ComboBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Discount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PriorityDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Value = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Content = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.listChooseObjCtrl_Programs = new TVAMS.PresentationServices.Forms.UserControls.ListChooseObjCtrl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_CustomerCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Contract = new System.Windows.Forms.ComboBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Section = new System.Windows.Forms.ComboBox();
            this.button_AddSection = new System.Windows.Forms.Button();
            this.button_RemoveSection = new System.Windows.Forms.Button();
            this.listBox_Sections = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Content.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 640);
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
            this.labelControl3.Text = "Hiệu lực từ";
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(170, 121);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidFrom.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 152);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Hiệu lực đến";
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.EditValue = null;
            this.dateEdit_ValidTo.Location = new System.Drawing.Point(170, 149);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidTo.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 180);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Hình thức quảng cáo";
            // 
            // comboBox_AdStyle
            // 
            this.comboBox_AdStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AdStyle.FormattingEnabled = true;
            this.comboBox_AdStyle.Location = new System.Drawing.Point(170, 177);
            this.comboBox_AdStyle.Name = "comboBox_AdStyle";
            this.comboBox_AdStyle.Size = new System.Drawing.Size(330, 20);
            this.comboBox_AdStyle.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 208);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Chiết khấu (%)";
            // 
            // spinEdit_Discount
            // 
            this.spinEdit_Discount.Location = new System.Drawing.Point(170, 205);
            this.spinEdit_Discount.Name = "spinEdit_Discount";
            this.spinEdit_Discount.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Discount.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 236);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Text = "Chiết khấu ưu tiên (%)";
            // 
            // spinEdit_PriorityDiscount
            // 
            this.spinEdit_PriorityDiscount.Location = new System.Drawing.Point(170, 233);
            this.spinEdit_PriorityDiscount.Name = "spinEdit_PriorityDiscount";
            this.spinEdit_PriorityDiscount.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_PriorityDiscount.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 264);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 108;
            this.labelControl8.Text = "Giá trị";
            // 
            // spinEdit_Value
            // 
            this.spinEdit_Value.Location = new System.Drawing.Point(170, 261);
            this.spinEdit_Value.Name = "spinEdit_Value";
            this.spinEdit_Value.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Value.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 292);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 109;
            this.labelControl9.Text = "Nội dung";
            // 
            // memoEdit_Content
            // 
            this.memoEdit_Content.Location = new System.Drawing.Point(170, 289);
            this.memoEdit_Content.Name = "memoEdit_Content";
            this.memoEdit_Content.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Content.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 360);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 110;
            this.labelControl10.Text = "Chương trình";
            // 
            // listChooseObjCtrl_Programs
            // 
            this.listChooseObjCtrl_Programs.Location = new System.Drawing.Point(170, 357);
            this.listChooseObjCtrl_Programs.Name = "listChooseObjCtrl_Programs";
            this.listChooseObjCtrl_Programs.Size = new System.Drawing.Size(330, 100);
            this.listChooseObjCtrl_Programs.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 468);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 111;
            this.labelControl11.Text = "Khách hàng";
            // 
            // buttonEditUserCtrl_CustomerCode
            // 
            this.buttonEditUserCtrl_CustomerCode.Location = new System.Drawing.Point(170, 465);
            this.buttonEditUserCtrl_CustomerCode.Name = "buttonEditUserCtrl_CustomerCode";
            this.buttonEditUserCtrl_CustomerCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_CustomerCode.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(20, 496);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 112;
            this.labelControl12.Text = "Hợp đồng";
            // 
            // comboBox_Contract
            // 
            this.comboBox_Contract.DisplayMember = "Code";
            this.comboBox_Contract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Contract.Location = new System.Drawing.Point(170, 493);
            this.comboBox_Contract.Name = "comboBox_Contract";
            this.comboBox_Contract.Size = new System.Drawing.Size(330, 20);
            this.comboBox_Contract.TabIndex = 11;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 524);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 113;
            this.labelControl13.Text = "Điều khoản hợp đồng";
            // 
            // comboBox_Section
            // 
            this.comboBox_Section.DisplayMember = "Code";
            this.comboBox_Section.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Section.Location = new System.Drawing.Point(170, 521);
            this.comboBox_Section.Name = "comboBox_Section";
            this.comboBox_Section.Size = new System.Drawing.Size(220, 20);
            this.comboBox_Section.TabIndex = 12;
            // 
            // button_AddSection
            // 
            this.button_AddSection.Location = new System.Drawing.Point(395, 520);
            this.button_AddSection.Name = "button_AddSection";
            this.button_AddSection.Size = new System.Drawing.Size(50, 22);
            this.button_AddSection.TabIndex = 13;
            this.button_AddSection.Text = "Thêm";
            this.button_AddSection.Click += new System.EventHandler(this.button_AddSection_Click);
            // 
            // button_RemoveSection
            // 
            this.button_RemoveSection.Location = new System.Drawing.Point(450, 520);
            this.button_RemoveSection.Name = "button_RemoveSection";
            this.button_RemoveSection.Size = new System.Drawing.Size(50, 22);
            this.button_RemoveSection.TabIndex = 14;
            this.button_RemoveSection.Text = "Xóa";
            this.button_RemoveSection.Click += new System.EventHandler(this.button_RemoveSection_Click);
            // 
            // listBox_Sections
            // 
            this.listBox_Sections.DisplayMember = "Code";
            this.listBox_Sections.Location = new System.Drawing.Point(170, 549);
            this.listBox_Sections.Name = "listBox_Sections";
            this.listBox_Sections.Size = new System.Drawing.Size(330, 80);
            this.listBox_Sections.TabIndex = 15;
            // 
            // PromotionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 690);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dateEdit_ValidFrom);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dateEdit_ValidTo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.comboBox_AdStyle);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.spinEdit_Discount);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEdit_PriorityDiscount);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spinEdit_Value);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.memoEdit_Content);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.listChooseObjCtrl_Programs);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.buttonEditUserCtrl_CustomerCode);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.comboBox_Contract);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.comboBox_Section);
            this.Controls.Add(this.button_AddSection);
            this.Controls.Add(this.button_RemoveSection);
            this.Controls.Add(this.listBox_Sections);
            this.Name = "PromotionFrm";
            this.Text = "Chi tiết khuyến mãi";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Content.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFrom;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidTo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.ComboBox comboBox_AdStyle;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Discount;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PriorityDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Value;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Content;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private TVAMS.PresentationServices.Forms.UserControls.ListChooseObjCtrl listChooseObjCtrl_Programs;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_CustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.ComboBox comboBox_Contract;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.ComboBox comboBox_Section;
        private System.Windows.Forms.Button button_AddSection;
        private System.Windows.Forms.Button button_RemoveSection;
        private System.Windows.Forms.ListBox listBox_Sections;
    }
}
