namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class PlaylistFrm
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
            this.dateEdit_DatePlaylist = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FileName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OnAir = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_In = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Out = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Duration = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Note = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DatePlaylist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OnAir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_In.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Out.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Duration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 316);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Ngày";
            // 
            // dateEdit_DatePlaylist
            // 
            this.dateEdit_DatePlaylist.EditValue = null;
            this.dateEdit_DatePlaylist.Location = new System.Drawing.Point(170, 65);
            this.dateEdit_DatePlaylist.Name = "dateEdit_DatePlaylist";
            this.dateEdit_DatePlaylist.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_DatePlaylist.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Tên file";
            // 
            // textEdit_FileName
            // 
            this.textEdit_FileName.Location = new System.Drawing.Point(170, 93);
            this.textEdit_FileName.Name = "textEdit_FileName";
            this.textEdit_FileName.Size = new System.Drawing.Size(330, 20);
            this.textEdit_FileName.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 124);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Giờ phát";
            // 
            // textEdit_OnAir
            // 
            this.textEdit_OnAir.Location = new System.Drawing.Point(170, 121);
            this.textEdit_OnAir.Name = "textEdit_OnAir";
            this.textEdit_OnAir.Size = new System.Drawing.Size(330, 20);
            this.textEdit_OnAir.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 152);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "In";
            // 
            // textEdit_In
            // 
            this.textEdit_In.Location = new System.Drawing.Point(170, 149);
            this.textEdit_In.Name = "textEdit_In";
            this.textEdit_In.Size = new System.Drawing.Size(330, 20);
            this.textEdit_In.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 180);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Out";
            // 
            // textEdit_Out
            // 
            this.textEdit_Out.Location = new System.Drawing.Point(170, 177);
            this.textEdit_Out.Name = "textEdit_Out";
            this.textEdit_Out.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Out.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 208);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Thời lượng";
            // 
            // textEdit_Duration
            // 
            this.textEdit_Duration.Location = new System.Drawing.Point(170, 205);
            this.textEdit_Duration.Name = "textEdit_Duration";
            this.textEdit_Duration.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Duration.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 236);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Text = "Ghi chú";
            // 
            // memoEdit_Note
            // 
            this.memoEdit_Note.Location = new System.Drawing.Point(170, 233);
            this.memoEdit_Note.Name = "memoEdit_Note";
            this.memoEdit_Note.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Note.TabIndex = 6;
            // 
            // PlaylistFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 366);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dateEdit_DatePlaylist);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_FileName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_OnAir);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit_In);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEdit_Out);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEdit_Duration);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.memoEdit_Note);
            this.Name = "PlaylistFrm";
            this.Text = "Chi tiết playlist";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DatePlaylist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OnAir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_In.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Out.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Duration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_DatePlaylist;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_FileName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_OnAir;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_In;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_Out;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit_Duration;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Note;
    }
}
