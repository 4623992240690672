namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class ReceiptFrm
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
            this.buttonEditUserCtrl_ContractCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SubCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Amount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ForBook = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ForPriority = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_PaymentType = new System.Windows.Forms.ComboBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.listObjectsUserCtrl_Details = new TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.listObjectsUserCtrl_Paids = new TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ForBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ForPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 694);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Hợp đồng";
            // 
            // buttonEditUserCtrl_ContractCode
            // 
            this.buttonEditUserCtrl_ContractCode.Location = new System.Drawing.Point(170, 65);
            this.buttonEditUserCtrl_ContractCode.Name = "buttonEditUserCtrl_ContractCode";
            this.buttonEditUserCtrl_ContractCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_ContractCode.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 98);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Số hóa đơn";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Location = new System.Drawing.Point(170, 95);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Code.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Mã phụ";
            // 
            // textEdit_SubCode
            // 
            this.textEdit_SubCode.Location = new System.Drawing.Point(170, 123);
            this.textEdit_SubCode.Name = "textEdit_SubCode";
            this.textEdit_SubCode.Size = new System.Drawing.Size(330, 20);
            this.textEdit_SubCode.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Ngày hóa đơn";
            // 
            // dateEdit_Date
            // 
            this.dateEdit_Date.EditValue = null;
            this.dateEdit_Date.Location = new System.Drawing.Point(170, 151);
            this.dateEdit_Date.Name = "dateEdit_Date";
            this.dateEdit_Date.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_Date.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 182);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Số tiền";
            // 
            // spinEdit_Amount
            // 
            this.spinEdit_Amount.Location = new System.Drawing.Point(170, 179);
            this.spinEdit_Amount.Name = "spinEdit_Amount";
            this.spinEdit_Amount.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Amount.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 210);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Giá trị book";
            // 
            // spinEdit_ForBook
            // 
            this.spinEdit_ForBook.Location = new System.Drawing.Point(170, 207);
            this.spinEdit_ForBook.Name = "spinEdit_ForBook";
            this.spinEdit_ForBook.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_ForBook.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 238);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Text = "Giá trị ưu tiên";
            // 
            // spinEdit_ForPriority
            // 
            this.spinEdit_ForPriority.Location = new System.Drawing.Point(170, 235);
            this.spinEdit_ForPriority.Name = "spinEdit_ForPriority";
            this.spinEdit_ForPriority.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_ForPriority.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 266);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 108;
            this.labelControl8.Text = "Hình thức thanh toán";
            // 
            // comboBox_PaymentType
            // 
            this.comboBox_PaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PaymentType.FormattingEnabled = true;
            this.comboBox_PaymentType.Location = new System.Drawing.Point(170, 263);
            this.comboBox_PaymentType.Name = "comboBox_PaymentType";
            this.comboBox_PaymentType.Size = new System.Drawing.Size(330, 20);
            this.comboBox_PaymentType.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 294);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 109;
            this.labelControl9.Text = "Ghi chú";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(170, 291);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Description.TabIndex = 8;
            // 
            // listObjectsUserCtrl_Details
            // 
            this.listObjectsUserCtrl_Details.Location = new System.Drawing.Point(10, 364);
            this.listObjectsUserCtrl_Details.Mode = TVAMS.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_Details.Name = "listObjectsUserCtrl_Details";
            this.listObjectsUserCtrl_Details.ObjectListName = "chi tiết hóa đơn";
            this.listObjectsUserCtrl_Details.Size = new System.Drawing.Size(500, 160);
            // 
            // listObjectsUserCtrl_Paids
            // 
            this.listObjectsUserCtrl_Paids.Location = new System.Drawing.Point(10, 529);
            this.listObjectsUserCtrl_Paids.Mode = TVAMS.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_Paids.Name = "listObjectsUserCtrl_Paids";
            this.listObjectsUserCtrl_Paids.ObjectListName = "lần trả tiền";
            this.listObjectsUserCtrl_Paids.Size = new System.Drawing.Size(500, 160);
            // 
            // ReceiptFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 744);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonEditUserCtrl_ContractCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_SubCode);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dateEdit_Date);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.spinEdit_Amount);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.spinEdit_ForBook);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEdit_ForPriority);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.comboBox_PaymentType);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.listObjectsUserCtrl_Details);
            this.Controls.Add(this.listObjectsUserCtrl_Paids);
            this.Name = "ReceiptFrm";
            this.Text = "Chi tiết hóa đơn thu tiền";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ForBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ForPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_SubCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEdit_Date;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Amount;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ForBook;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ForPriority;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.ComboBox comboBox_PaymentType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_Details;
        private TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_Paids;
    }
}
