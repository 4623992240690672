namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class BarCodeFrm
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_RegisterDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_Barcode = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Status = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_Input = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RegisterDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Barcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Status.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ngày đăng ký";
            // 
            // dateEdit_RegisterDate
            // 
            this.dateEdit_RegisterDate.Location = new System.Drawing.Point(100, 12);
            this.dateEdit_RegisterDate.Name = "dateEdit_RegisterDate";
            this.dateEdit_RegisterDate.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_RegisterDate.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Barcode";
            // 
            // textEdit_Barcode
            // 
            this.textEdit_Barcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Barcode.Location = new System.Drawing.Point(100, 38);
            this.textEdit_Barcode.Name = "textEdit_Barcode";
            this.textEdit_Barcode.Size = new System.Drawing.Size(372, 20);
            this.textEdit_Barcode.TabIndex = 3;
            this.textEdit_Barcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Barcode_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Kết quả";
            // 
            // memoEdit_Status
            // 
            this.memoEdit_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Status.Location = new System.Drawing.Point(100, 64);
            this.memoEdit_Status.Name = "memoEdit_Status";
            this.memoEdit_Status.Properties.ReadOnly = true;
            this.memoEdit_Status.Size = new System.Drawing.Size(372, 220);
            this.memoEdit_Status.TabIndex = 5;
            this.memoEdit_Status.TabStop = false;
            // 
            // simpleButton_Input
            // 
            this.simpleButton_Input.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Input.Location = new System.Drawing.Point(316, 293);
            this.simpleButton_Input.Name = "simpleButton_Input";
            this.simpleButton_Input.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Input.TabIndex = 6;
            this.simpleButton_Input.Text = "Nhập";
            this.simpleButton_Input.Click += new System.EventHandler(this.simpleButton_Input_Click);
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Close.Location = new System.Drawing.Point(397, 293);
            this.simpleButton_Close.Name = "simpleButton_Close";
            this.simpleButton_Close.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Close.TabIndex = 7;
            this.simpleButton_Close.Text = "Đóng";
            this.simpleButton_Close.Click += new System.EventHandler(this.simpleButton_Close_Click);
            // 
            // BarCodeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 328);
            this.Controls.Add(this.simpleButton_Close);
            this.Controls.Add(this.simpleButton_Input);
            this.Controls.Add(this.memoEdit_Status);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_Barcode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateEdit_RegisterDate);
            this.Controls.Add(this.labelControl1);
            this.Name = "BarCodeFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhập lịch book bằng barcode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BarCodeFrm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RegisterDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Barcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Status.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit_RegisterDate;
        private DevExpress.XtraEditors.TextEdit textEdit_Barcode;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Status;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Input;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
    }
}
