namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class ByMinutesFrm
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
            this.dateEdit_Date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Timebands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Programs = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Bprograms = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Rtg = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Target = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Market = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Channel = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Timebands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Programs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bprograms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Rtg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Target.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Market.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Channel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 304);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Ngày";
            // 
            // dateEdit_Date
            // 
            this.dateEdit_Date.EditValue = null;
            this.dateEdit_Date.Location = new System.Drawing.Point(170, 65);
            this.dateEdit_Date.Name = "dateEdit_Date";
            this.dateEdit_Date.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_Date.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Khung giờ";
            // 
            // textEdit_Timebands
            // 
            this.textEdit_Timebands.Location = new System.Drawing.Point(170, 93);
            this.textEdit_Timebands.Name = "textEdit_Timebands";
            this.textEdit_Timebands.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Timebands.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 124);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Chương trình";
            // 
            // textEdit_Programs
            // 
            this.textEdit_Programs.Location = new System.Drawing.Point(170, 121);
            this.textEdit_Programs.Name = "textEdit_Programs";
            this.textEdit_Programs.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Programs.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 152);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Chương trình (B)";
            // 
            // textEdit_Bprograms
            // 
            this.textEdit_Bprograms.Location = new System.Drawing.Point(170, 149);
            this.textEdit_Bprograms.Name = "textEdit_Bprograms";
            this.textEdit_Bprograms.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Bprograms.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 180);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Rating";
            // 
            // spinEdit_Rtg
            // 
            this.spinEdit_Rtg.Location = new System.Drawing.Point(170, 177);
            this.spinEdit_Rtg.Name = "spinEdit_Rtg";
            this.spinEdit_Rtg.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Rtg.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 208);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Target";
            // 
            // textEdit_Target
            // 
            this.textEdit_Target.Location = new System.Drawing.Point(170, 205);
            this.textEdit_Target.Name = "textEdit_Target";
            this.textEdit_Target.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Target.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 236);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Text = "Market";
            // 
            // textEdit_Market
            // 
            this.textEdit_Market.Location = new System.Drawing.Point(170, 233);
            this.textEdit_Market.Name = "textEdit_Market";
            this.textEdit_Market.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Market.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 264);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 108;
            this.labelControl8.Text = "Kênh";
            // 
            // textEdit_Channel
            // 
            this.textEdit_Channel.Location = new System.Drawing.Point(170, 261);
            this.textEdit_Channel.Name = "textEdit_Channel";
            this.textEdit_Channel.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Channel.TabIndex = 7;
            // 
            // ByMinutesFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 354);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dateEdit_Date);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Timebands);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_Programs);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit_Bprograms);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.spinEdit_Rtg);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEdit_Target);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEdit_Market);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textEdit_Channel);
            this.Name = "ByMinutesFrm";
            this.Text = "Chi tiết rating theo phút";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Timebands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Programs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bprograms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Rtg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Target.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Market.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Channel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Date;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Timebands;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_Programs;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_Bprograms;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Rtg;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit_Target;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit_Market;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit_Channel;
    }
}
