namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class GRPFrm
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
            this.buttonEditUserCtrl_TapeCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_ContractSectionCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Target = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Market = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_RequestGRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_GPRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxGRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxGRPPercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_CPRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PurchaseGRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Note = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RequestGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GPRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRPPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CPRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PurchaseGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 492);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Băng hình";
            // 
            // buttonEditUserCtrl_TapeCode
            // 
            this.buttonEditUserCtrl_TapeCode.Location = new System.Drawing.Point(170, 65);
            this.buttonEditUserCtrl_TapeCode.Name = "buttonEditUserCtrl_TapeCode";
            this.buttonEditUserCtrl_TapeCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_TapeCode.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 98);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Điều khoản";
            // 
            // buttonEditUserCtrl_ContractSectionCode
            // 
            this.buttonEditUserCtrl_ContractSectionCode.Location = new System.Drawing.Point(170, 95);
            this.buttonEditUserCtrl_ContractSectionCode.Name = "buttonEditUserCtrl_ContractSectionCode";
            this.buttonEditUserCtrl_ContractSectionCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_ContractSectionCode.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 128);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Target";
            // 
            // buttonEditUserCtrl_Target
            // 
            this.buttonEditUserCtrl_Target.Location = new System.Drawing.Point(170, 125);
            this.buttonEditUserCtrl_Target.Name = "buttonEditUserCtrl_Target";
            this.buttonEditUserCtrl_Target.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_Target.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 158);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Market";
            // 
            // buttonEditUserCtrl_Market
            // 
            this.buttonEditUserCtrl_Market.Location = new System.Drawing.Point(170, 155);
            this.buttonEditUserCtrl_Market.Name = "buttonEditUserCtrl_Market";
            this.buttonEditUserCtrl_Market.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_Market.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 188);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Từ ngày";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(170, 185);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_FromDate.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 216);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Đến ngày";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(170, 213);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ToDate.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 244);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Text = "GRP yêu cầu";
            // 
            // spinEdit_RequestGRP
            // 
            this.spinEdit_RequestGRP.Location = new System.Drawing.Point(170, 241);
            this.spinEdit_RequestGRP.Name = "spinEdit_RequestGRP";
            this.spinEdit_RequestGRP.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_RequestGRP.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 272);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 108;
            this.labelControl8.Text = "GPRP";
            // 
            // spinEdit_GPRP
            // 
            this.spinEdit_GPRP.Location = new System.Drawing.Point(170, 269);
            this.spinEdit_GPRP.Name = "spinEdit_GPRP";
            this.spinEdit_GPRP.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_GPRP.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 300);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 109;
            this.labelControl9.Text = "GRP tối đa";
            // 
            // spinEdit_MaxGRP
            // 
            this.spinEdit_MaxGRP.Location = new System.Drawing.Point(170, 297);
            this.spinEdit_MaxGRP.Name = "spinEdit_MaxGRP";
            this.spinEdit_MaxGRP.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_MaxGRP.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 328);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 110;
            this.labelControl10.Text = "% vượt tối đa";
            // 
            // spinEdit_MaxGRPPercent
            // 
            this.spinEdit_MaxGRPPercent.Location = new System.Drawing.Point(170, 325);
            this.spinEdit_MaxGRPPercent.Name = "spinEdit_MaxGRPPercent";
            this.spinEdit_MaxGRPPercent.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_MaxGRPPercent.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 356);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 111;
            this.labelControl11.Text = "CPRP";
            // 
            // spinEdit_CPRP
            // 
            this.spinEdit_CPRP.Location = new System.Drawing.Point(170, 353);
            this.spinEdit_CPRP.Name = "spinEdit_CPRP";
            this.spinEdit_CPRP.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_CPRP.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(20, 384);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 112;
            this.labelControl12.Text = "GRP thanh toán";
            // 
            // spinEdit_PurchaseGRP
            // 
            this.spinEdit_PurchaseGRP.Location = new System.Drawing.Point(170, 381);
            this.spinEdit_PurchaseGRP.Name = "spinEdit_PurchaseGRP";
            this.spinEdit_PurchaseGRP.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_PurchaseGRP.TabIndex = 11;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 412);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 113;
            this.labelControl13.Text = "Ghi chú";
            // 
            // memoEdit_Note
            // 
            this.memoEdit_Note.Location = new System.Drawing.Point(170, 409);
            this.memoEdit_Note.Name = "memoEdit_Note";
            this.memoEdit_Note.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Note.TabIndex = 12;
            // 
            // GRPFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 542);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonEditUserCtrl_TapeCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.buttonEditUserCtrl_ContractSectionCode);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonEditUserCtrl_Target);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.buttonEditUserCtrl_Market);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.dateEdit_FromDate);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.dateEdit_ToDate);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEdit_RequestGRP);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spinEdit_GPRP);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.spinEdit_MaxGRP);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.spinEdit_MaxGRPPercent);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.spinEdit_CPRP);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.spinEdit_PurchaseGRP);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.memoEdit_Note);
            this.Name = "GRPFrm";
            this.Text = "Chi tiết GRP";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RequestGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GPRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRPPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CPRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PurchaseGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_TapeCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractSectionCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Target;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Market;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinEdit_RequestGRP;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GPRP;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxGRP;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxGRPPercent;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit spinEdit_CPRP;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PurchaseGRP;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Note;
    }
}
