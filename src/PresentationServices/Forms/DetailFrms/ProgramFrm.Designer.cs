namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class ProgramFrm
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
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_BlockCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_StartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EndTime = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_Mo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Tu = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_We = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Th = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Fr = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Sa = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Su = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Mo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_We.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Th.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Fr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Su.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 486);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Mã";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Location = new System.Drawing.Point(170, 65);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Tên";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(170, 93);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Name.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 124);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Block";
            // 
            // buttonEditUserCtrl_BlockCode
            // 
            this.buttonEditUserCtrl_BlockCode.Location = new System.Drawing.Point(170, 121);
            this.buttonEditUserCtrl_BlockCode.Name = "buttonEditUserCtrl_BlockCode";
            this.buttonEditUserCtrl_BlockCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_BlockCode.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Từ ngày";
            // 
            // dateEdit_StartTime
            // 
            this.dateEdit_StartTime.EditValue = null;
            this.dateEdit_StartTime.Location = new System.Drawing.Point(170, 151);
            this.dateEdit_StartTime.Name = "dateEdit_StartTime";
            this.dateEdit_StartTime.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_StartTime.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 182);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Đến ngày";
            // 
            // dateEdit_EndTime
            // 
            this.dateEdit_EndTime.EditValue = null;
            this.dateEdit_EndTime.Location = new System.Drawing.Point(170, 179);
            this.dateEdit_EndTime.Name = "dateEdit_EndTime";
            this.dateEdit_EndTime.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_EndTime.TabIndex = 4;
            // 
            // checkEdit_Mo
            // 
            this.checkEdit_Mo.Properties.Caption = "Thứ 2";
            this.checkEdit_Mo.Location = new System.Drawing.Point(170, 207);
            this.checkEdit_Mo.Name = "checkEdit_Mo";
            this.checkEdit_Mo.Size = new System.Drawing.Size(150, 20);
            this.checkEdit_Mo.TabIndex = 5;
            // 
            // checkEdit_Tu
            // 
            this.checkEdit_Tu.Properties.Caption = "Thứ 3";
            this.checkEdit_Tu.Location = new System.Drawing.Point(170, 235);
            this.checkEdit_Tu.Name = "checkEdit_Tu";
            this.checkEdit_Tu.Size = new System.Drawing.Size(150, 20);
            this.checkEdit_Tu.TabIndex = 6;
            // 
            // checkEdit_We
            // 
            this.checkEdit_We.Properties.Caption = "Thứ 4";
            this.checkEdit_We.Location = new System.Drawing.Point(170, 263);
            this.checkEdit_We.Name = "checkEdit_We";
            this.checkEdit_We.Size = new System.Drawing.Size(150, 20);
            this.checkEdit_We.TabIndex = 7;
            // 
            // checkEdit_Th
            // 
            this.checkEdit_Th.Properties.Caption = "Thứ 5";
            this.checkEdit_Th.Location = new System.Drawing.Point(170, 291);
            this.checkEdit_Th.Name = "checkEdit_Th";
            this.checkEdit_Th.Size = new System.Drawing.Size(150, 20);
            this.checkEdit_Th.TabIndex = 8;
            // 
            // checkEdit_Fr
            // 
            this.checkEdit_Fr.Properties.Caption = "Thứ 6";
            this.checkEdit_Fr.Location = new System.Drawing.Point(170, 319);
            this.checkEdit_Fr.Name = "checkEdit_Fr";
            this.checkEdit_Fr.Size = new System.Drawing.Size(150, 20);
            this.checkEdit_Fr.TabIndex = 9;
            // 
            // checkEdit_Sa
            // 
            this.checkEdit_Sa.Properties.Caption = "Thứ 7";
            this.checkEdit_Sa.Location = new System.Drawing.Point(170, 347);
            this.checkEdit_Sa.Name = "checkEdit_Sa";
            this.checkEdit_Sa.Size = new System.Drawing.Size(150, 20);
            this.checkEdit_Sa.TabIndex = 10;
            // 
            // checkEdit_Su
            // 
            this.checkEdit_Su.Properties.Caption = "Chủ nhật";
            this.checkEdit_Su.Location = new System.Drawing.Point(170, 375);
            this.checkEdit_Su.Name = "checkEdit_Su";
            this.checkEdit_Su.Size = new System.Drawing.Size(150, 20);
            this.checkEdit_Su.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 406);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(170, 403);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Description.TabIndex = 12;
            // 
            // ProgramFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 536);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonEditUserCtrl_BlockCode);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dateEdit_StartTime);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.dateEdit_EndTime);
            this.Controls.Add(this.checkEdit_Mo);
            this.Controls.Add(this.checkEdit_Tu);
            this.Controls.Add(this.checkEdit_We);
            this.Controls.Add(this.checkEdit_Th);
            this.Controls.Add(this.checkEdit_Fr);
            this.Controls.Add(this.checkEdit_Sa);
            this.Controls.Add(this.checkEdit_Su);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.memoEdit_Description);
            this.Name = "ProgramFrm";
            this.Text = "Chi tiết chương trình";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Mo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_We.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Th.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Fr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Su.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_BlockCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartTime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndTime;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Mo;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Tu;
        private DevExpress.XtraEditors.CheckEdit checkEdit_We;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Th;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Fr;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Sa;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Su;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
