namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class PaymentTermFrm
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

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Section = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_PaymentDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Amount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Currency = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(520, 50);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 190);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Điều khoản";
            // 
            // buttonEditUserCtrl_Section
            // 
            this.buttonEditUserCtrl_Section.Location = new System.Drawing.Point(170, 65);
            this.buttonEditUserCtrl_Section.Name = "buttonEditUserCtrl_Section";
            this.buttonEditUserCtrl_Section.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_Section.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 98);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Ngày thanh toán";
            // 
            // dateEdit_PaymentDate
            // 
            this.dateEdit_PaymentDate.EditValue = null;
            this.dateEdit_PaymentDate.Location = new System.Drawing.Point(170, 95);
            this.dateEdit_PaymentDate.Name = "dateEdit_PaymentDate";
            this.dateEdit_PaymentDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_PaymentDate.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Số tiền";
            // 
            // spinEdit_Amount
            // 
            this.spinEdit_Amount.Location = new System.Drawing.Point(170, 123);
            this.spinEdit_Amount.Name = "spinEdit_Amount";
            this.spinEdit_Amount.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Amount.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Tiền tệ";
            // 
            // comboBox_Currency
            // 
            this.comboBox_Currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Currency.FormattingEnabled = true;
            this.comboBox_Currency.Location = new System.Drawing.Point(170, 151);
            this.comboBox_Currency.Name = "comboBox_Currency";
            this.comboBox_Currency.Size = new System.Drawing.Size(150, 20);
            this.comboBox_Currency.TabIndex = 3;
            // 
            // PaymentTermFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 240);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonEditUserCtrl_Section);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateEdit_PaymentDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.spinEdit_Amount);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBox_Currency);
            this.Name = "PaymentTermFrm";
            this.Text = "Chi tiết đợt thanh toán";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Section;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit_PaymentDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Amount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.ComboBox comboBox_Currency;
    }
}
