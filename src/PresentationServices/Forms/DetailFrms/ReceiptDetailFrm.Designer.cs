namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class ReceiptDetailFrm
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
            this.comboBox_Term = new System.Windows.Forms.ComboBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Amount = new DevExpress.XtraEditors.SpinEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(520, 50);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 130);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Kỳ thanh toán";
            // 
            // comboBox_Term
            // 
            this.comboBox_Term.DisplayMember = "PaymentDate";
            this.comboBox_Term.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Term.FormatString = "d";
            this.comboBox_Term.FormattingEnabled = true;
            this.comboBox_Term.Location = new System.Drawing.Point(170, 65);
            this.comboBox_Term.Name = "comboBox_Term";
            this.comboBox_Term.Size = new System.Drawing.Size(150, 20);
            this.comboBox_Term.TabIndex = 0;
            this.comboBox_Term.ValueMember = "ID";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Số tiền";
            // 
            // spinEdit_Amount
            // 
            this.spinEdit_Amount.Location = new System.Drawing.Point(170, 93);
            this.spinEdit_Amount.Name = "spinEdit_Amount";
            this.spinEdit_Amount.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Amount.TabIndex = 1;
            // 
            // ReceiptDetailFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 180);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBox_Term);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.spinEdit_Amount);
            this.Name = "ReceiptDetailFrm";
            this.Text = "Chi tiết hóa đơn";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox comboBox_Term;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Amount;
    }
}
