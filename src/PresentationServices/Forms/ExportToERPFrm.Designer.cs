namespace TVAMS.PresentationServices.Forms
{
    partial class ExportToERPFrm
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
            this.labelControl_From = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_From = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_To = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_To = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl_From
            // 
            this.labelControl_From.Location = new System.Drawing.Point(12, 16);
            this.labelControl_From.Name = "labelControl_From";
            this.labelControl_From.Text = "Từ ngày:";
            // 
            // dateEdit_From
            // 
            this.dateEdit_From.Location = new System.Drawing.Point(80, 12);
            this.dateEdit_From.Name = "dateEdit_From";
            this.dateEdit_From.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_From.TabIndex = 0;
            // 
            // labelControl_To
            // 
            this.labelControl_To.Location = new System.Drawing.Point(12, 46);
            this.labelControl_To.Name = "labelControl_To";
            this.labelControl_To.Text = "Đến ngày:";
            // 
            // dateEdit_To
            // 
            this.dateEdit_To.Location = new System.Drawing.Point(80, 42);
            this.dateEdit_To.Name = "dateEdit_To";
            this.dateEdit_To.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_To.TabIndex = 1;
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Location = new System.Drawing.Point(74, 80);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Export.TabIndex = 2;
            this.simpleButton_Export.Text = "Xuất file";
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Exit.Location = new System.Drawing.Point(155, 80);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Exit.TabIndex = 3;
            this.simpleButton_Exit.Text = "Thoát";
            // 
            // ExportToERPFrm
            // 
            this.AcceptButton = this.simpleButton_Export;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_Exit;
            this.ClientSize = new System.Drawing.Size(244, 115);
            this.Controls.Add(this.labelControl_From);
            this.Controls.Add(this.dateEdit_From);
            this.Controls.Add(this.labelControl_To);
            this.Controls.Add(this.dateEdit_To);
            this.Controls.Add(this.simpleButton_Export);
            this.Controls.Add(this.simpleButton_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportToERPFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Xuất dữ liệu ERP";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_From;
        private DevExpress.XtraEditors.DateEdit dateEdit_From;
        private DevExpress.XtraEditors.LabelControl labelControl_To;
        private DevExpress.XtraEditors.DateEdit dateEdit_To;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
    }
}
