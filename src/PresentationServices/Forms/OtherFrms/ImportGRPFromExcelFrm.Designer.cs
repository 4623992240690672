namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class ImportGRPFromExcelFrm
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
            this.simpleButton_Import = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_Result = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // simpleButton_Import
            // 
            this.simpleButton_Import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Import.Location = new System.Drawing.Point(427, 405);
            this.simpleButton_Import.Name = "simpleButton_Import";
            this.simpleButton_Import.Size = new System.Drawing.Size(105, 23);
            this.simpleButton_Import.TabIndex = 1;
            this.simpleButton_Import.Text = "Nhập từ file...";
            this.simpleButton_Import.Click += new System.EventHandler(this.simpleButton_Import_Click);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_Exit.Location = new System.Drawing.Point(538, 405);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Exit.TabIndex = 2;
            this.simpleButton_Exit.Text = "Thoát";
            // 
            // textBox_Result
            // 
            this.textBox_Result.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Result.BackColor = System.Drawing.Color.White;
            this.textBox_Result.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Result.Location = new System.Drawing.Point(12, 12);
            this.textBox_Result.Multiline = true;
            this.textBox_Result.Name = "textBox_Result";
            this.textBox_Result.ReadOnly = true;
            this.textBox_Result.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Result.Size = new System.Drawing.Size(601, 387);
            this.textBox_Result.TabIndex = 0;
            // 
            // ImportGRPFromExcelFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_Exit;
            this.ClientSize = new System.Drawing.Size(625, 435);
            this.Controls.Add(this.simpleButton_Import);
            this.Controls.Add(this.simpleButton_Exit);
            this.Controls.Add(this.textBox_Result);
            this.Name = "ImportGRPFromExcelFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nhập dữ liệu GRP từ Excel";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton_Import;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private System.Windows.Forms.TextBox textBox_Result;
    }
}
