namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class UpdateSpotsPriceFrm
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
            this.dateEdit_From = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_To = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_BookCode = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Result = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_Update = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Result.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Từ ngày";
            // 
            // dateEdit_From
            // 
            this.dateEdit_From.Location = new System.Drawing.Point(80, 12);
            this.dateEdit_From.Name = "dateEdit_From";
            this.dateEdit_From.Size = new System.Drawing.Size(110, 20);
            this.dateEdit_From.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(210, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Đến ngày";
            // 
            // dateEdit_To
            // 
            this.dateEdit_To.Location = new System.Drawing.Point(270, 12);
            this.dateEdit_To.Name = "dateEdit_To";
            this.dateEdit_To.Size = new System.Drawing.Size(110, 20);
            this.dateEdit_To.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Lịch book";
            // 
            // textEdit_BookCode
            // 
            this.textEdit_BookCode.Location = new System.Drawing.Point(80, 38);
            this.textEdit_BookCode.Name = "textEdit_BookCode";
            this.textEdit_BookCode.Size = new System.Drawing.Size(300, 20);
            this.textEdit_BookCode.TabIndex = 5;
            // 
            // memoEdit_Result
            // 
            this.memoEdit_Result.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Result.Location = new System.Drawing.Point(12, 70);
            this.memoEdit_Result.Name = "memoEdit_Result";
            this.memoEdit_Result.Properties.ReadOnly = true;
            this.memoEdit_Result.Size = new System.Drawing.Size(560, 300);
            this.memoEdit_Result.TabIndex = 6;
            this.memoEdit_Result.TabStop = false;
            // 
            // simpleButton_Update
            // 
            this.simpleButton_Update.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Update.Location = new System.Drawing.Point(416, 378);
            this.simpleButton_Update.Name = "simpleButton_Update";
            this.simpleButton_Update.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Update.TabIndex = 7;
            this.simpleButton_Update.Text = "Tính lại";
            this.simpleButton_Update.Click += new System.EventHandler(this.simpleButton_Update_Click);
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Close.Location = new System.Drawing.Point(497, 378);
            this.simpleButton_Close.Name = "simpleButton_Close";
            this.simpleButton_Close.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Close.TabIndex = 8;
            this.simpleButton_Close.Text = "Đóng";
            // 
            // UpdateSpotsPriceFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.simpleButton_Close;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.simpleButton_Close);
            this.Controls.Add(this.simpleButton_Update);
            this.Controls.Add(this.memoEdit_Result);
            this.Controls.Add(this.textEdit_BookCode);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dateEdit_To);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateEdit_From);
            this.Controls.Add(this.labelControl1);
            this.MinimizeBox = false;
            this.Name = "UpdateSpotsPriceFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tính lại giá spot";
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Result.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit_From;
        private DevExpress.XtraEditors.DateEdit dateEdit_To;
        private DevExpress.XtraEditors.TextEdit textEdit_BookCode;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Result;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Update;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
    }
}
