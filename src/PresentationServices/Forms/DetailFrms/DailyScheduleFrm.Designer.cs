namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class DailyScheduleFrm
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
            this.buttonEditUserCtrl_ChanelCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_VNDay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TotalSpot = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TotalDuration = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VNDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalSpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 318);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Kênh";
            // 
            // buttonEditUserCtrl_ChanelCode
            // 
            this.buttonEditUserCtrl_ChanelCode.Location = new System.Drawing.Point(170, 65);
            this.buttonEditUserCtrl_ChanelCode.Name = "buttonEditUserCtrl_ChanelCode";
            this.buttonEditUserCtrl_ChanelCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_ChanelCode.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 98);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Ngày";
            // 
            // dateEdit_Date
            // 
            this.dateEdit_Date.EditValue = null;
            this.dateEdit_Date.Location = new System.Drawing.Point(170, 95);
            this.dateEdit_Date.Name = "dateEdit_Date";
            this.dateEdit_Date.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_Date.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Thứ";
            // 
            // textEdit_VNDay
            // 
            this.textEdit_VNDay.Location = new System.Drawing.Point(170, 123);
            this.textEdit_VNDay.Name = "textEdit_VNDay";
            this.textEdit_VNDay.Size = new System.Drawing.Size(330, 20);
            this.textEdit_VNDay.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Trạng thái";
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(170, 151);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(330, 20);
            this.comboBox_Status.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 182);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Tổng số spot";
            // 
            // textEdit_TotalSpot
            // 
            this.textEdit_TotalSpot.Location = new System.Drawing.Point(170, 179);
            this.textEdit_TotalSpot.Name = "textEdit_TotalSpot";
            this.textEdit_TotalSpot.Size = new System.Drawing.Size(330, 20);
            this.textEdit_TotalSpot.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 210);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Tổng thời lượng";
            // 
            // textEdit_TotalDuration
            // 
            this.textEdit_TotalDuration.Location = new System.Drawing.Point(170, 207);
            this.textEdit_TotalDuration.Name = "textEdit_TotalDuration";
            this.textEdit_TotalDuration.Size = new System.Drawing.Size(330, 20);
            this.textEdit_TotalDuration.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 238);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(170, 235);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Description.TabIndex = 6;
            // 
            // DailyScheduleFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 368);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonEditUserCtrl_ChanelCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateEdit_Date);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_VNDay);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEdit_TotalSpot);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEdit_TotalDuration);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.memoEdit_Description);
            this.Name = "DailyScheduleFrm";
            this.Text = "Chi tiết lịch phát sóng ngày";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VNDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalSpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ChanelCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit_Date;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_VNDay;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_TotalSpot;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit_TotalDuration;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
