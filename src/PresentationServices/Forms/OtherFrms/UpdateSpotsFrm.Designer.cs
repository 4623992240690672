namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class UpdateSpotsFrm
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
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BookCode = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_From = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_To = new DevExpress.XtraEditors.DateEdit();
            this.comboBox_Action = new System.Windows.Forms.ComboBox();
            this.checkEdit_Move = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_OtherBookCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Update = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Move.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OtherBookCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Lịch book";
            // 
            // textEdit_BookCode
            // 
            this.textEdit_BookCode.Location = new System.Drawing.Point(100, 12);
            this.textEdit_BookCode.Name = "textEdit_BookCode";
            this.textEdit_BookCode.Size = new System.Drawing.Size(230, 20);
            this.textEdit_BookCode.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Từ ngày";
            // 
            // dateEdit_From
            // 
            this.dateEdit_From.Location = new System.Drawing.Point(100, 38);
            this.dateEdit_From.Name = "dateEdit_From";
            this.dateEdit_From.Size = new System.Drawing.Size(110, 20);
            this.dateEdit_From.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Đến ngày";
            // 
            // dateEdit_To
            // 
            this.dateEdit_To.Location = new System.Drawing.Point(100, 64);
            this.dateEdit_To.Name = "dateEdit_To";
            this.dateEdit_To.Size = new System.Drawing.Size(110, 20);
            this.dateEdit_To.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Thao tác";
            // 
            // comboBox_Action
            // 
            this.comboBox_Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Action.FormattingEnabled = true;
            this.comboBox_Action.Items.AddRange(new object[] {
            "Xóa spot",
            "0 - Mặc định",
            "1 - Bổ sung",
            "2 - Hủy",
            "3 - Chờ duyệt",
            "4 - Điều chỉnh",
            "5 - Xóa"});
            this.comboBox_Action.Location = new System.Drawing.Point(100, 90);
            this.comboBox_Action.Name = "comboBox_Action";
            this.comboBox_Action.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Action.TabIndex = 7;
            // 
            // checkEdit_Move
            // 
            this.checkEdit_Move.Location = new System.Drawing.Point(10, 118);
            this.checkEdit_Move.Name = "checkEdit_Move";
            this.checkEdit_Move.Properties.Caption = "Chuyển sang lịch book";
            this.checkEdit_Move.Size = new System.Drawing.Size(140, 19);
            this.checkEdit_Move.TabIndex = 8;
            this.checkEdit_Move.CheckedChanged += new System.EventHandler(this.checkEdit_Move_CheckedChanged);
            // 
            // textEdit_OtherBookCode
            // 
            this.textEdit_OtherBookCode.Enabled = false;
            this.textEdit_OtherBookCode.Location = new System.Drawing.Point(156, 117);
            this.textEdit_OtherBookCode.Name = "textEdit_OtherBookCode";
            this.textEdit_OtherBookCode.Size = new System.Drawing.Size(174, 20);
            this.textEdit_OtherBookCode.TabIndex = 9;
            // 
            // simpleButton_Update
            // 
            this.simpleButton_Update.Location = new System.Drawing.Point(174, 152);
            this.simpleButton_Update.Name = "simpleButton_Update";
            this.simpleButton_Update.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Update.TabIndex = 10;
            this.simpleButton_Update.Text = "Cập nhật";
            this.simpleButton_Update.Click += new System.EventHandler(this.simpleButton_Update_Click);
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Close.Location = new System.Drawing.Point(255, 152);
            this.simpleButton_Close.Name = "simpleButton_Close";
            this.simpleButton_Close.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Close.TabIndex = 11;
            this.simpleButton_Close.Text = "Đóng";
            // 
            // UpdateSpotsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.simpleButton_Close;
            this.ClientSize = new System.Drawing.Size(344, 187);
            this.Controls.Add(this.simpleButton_Close);
            this.Controls.Add(this.simpleButton_Update);
            this.Controls.Add(this.textEdit_OtherBookCode);
            this.Controls.Add(this.checkEdit_Move);
            this.Controls.Add(this.comboBox_Action);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dateEdit_To);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dateEdit_From);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_BookCode);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateSpotsFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cập nhật spot của lịch book";
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Move.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OtherBookCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_BookCode;
        private DevExpress.XtraEditors.DateEdit dateEdit_From;
        private DevExpress.XtraEditors.DateEdit dateEdit_To;
        private System.Windows.Forms.ComboBox comboBox_Action;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Move;
        private DevExpress.XtraEditors.TextEdit textEdit_OtherBookCode;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Update;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
    }
}
