namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class PaidForReceiptFrm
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
            this.spinEdit_Paid = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_PaidDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Note = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Paid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PaidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(520, 50);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 200);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Số tiền trả";
            // 
            // spinEdit_Paid
            // 
            this.spinEdit_Paid.Location = new System.Drawing.Point(170, 65);
            this.spinEdit_Paid.Name = "spinEdit_Paid";
            this.spinEdit_Paid.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Paid.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Ngày trả";
            // 
            // dateEdit_PaidDate
            // 
            this.dateEdit_PaidDate.EditValue = null;
            this.dateEdit_PaidDate.Location = new System.Drawing.Point(170, 93);
            this.dateEdit_PaidDate.Name = "dateEdit_PaidDate";
            this.dateEdit_PaidDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_PaidDate.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 124);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Ghi chú";
            // 
            // memoEdit_Note
            // 
            this.memoEdit_Note.Location = new System.Drawing.Point(170, 121);
            this.memoEdit_Note.Name = "memoEdit_Note";
            this.memoEdit_Note.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Note.TabIndex = 2;
            // 
            // PaidForReceiptFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 250);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spinEdit_Paid);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateEdit_PaidDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.memoEdit_Note);
            this.Name = "PaidForReceiptFrm";
            this.Text = "Chi tiết lần trả tiền";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Paid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PaidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Paid;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit_PaidDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Note;
    }
}
