namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class QuotaFrm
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
            this.buttonEditUserCtrl_CustomerCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_BlockCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_StartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_GoldenPercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_GoldenSpot = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_GoldenPercentBL = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PriorityPercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PrioritySpot = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PriorityPercentBL = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Discount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenSpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenPercentBL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PrioritySpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityPercentBL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 544);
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
            this.labelControl3.Text = "Khách hàng";
            // 
            // buttonEditUserCtrl_CustomerCode
            // 
            this.buttonEditUserCtrl_CustomerCode.Location = new System.Drawing.Point(170, 121);
            this.buttonEditUserCtrl_CustomerCode.Name = "buttonEditUserCtrl_CustomerCode";
            this.buttonEditUserCtrl_CustomerCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_CustomerCode.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Block";
            // 
            // buttonEditUserCtrl_BlockCode
            // 
            this.buttonEditUserCtrl_BlockCode.Location = new System.Drawing.Point(170, 151);
            this.buttonEditUserCtrl_BlockCode.Name = "buttonEditUserCtrl_BlockCode";
            this.buttonEditUserCtrl_BlockCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_BlockCode.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 184);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Từ ngày";
            // 
            // dateEdit_StartTime
            // 
            this.dateEdit_StartTime.EditValue = null;
            this.dateEdit_StartTime.Location = new System.Drawing.Point(170, 181);
            this.dateEdit_StartTime.Name = "dateEdit_StartTime";
            this.dateEdit_StartTime.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_StartTime.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 212);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Đến ngày";
            // 
            // dateEdit_EndTime
            // 
            this.dateEdit_EndTime.EditValue = null;
            this.dateEdit_EndTime.Location = new System.Drawing.Point(170, 209);
            this.dateEdit_EndTime.Name = "dateEdit_EndTime";
            this.dateEdit_EndTime.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_EndTime.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 240);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Text = "% giờ vàng";
            // 
            // spinEdit_GoldenPercent
            // 
            this.spinEdit_GoldenPercent.Location = new System.Drawing.Point(170, 237);
            this.spinEdit_GoldenPercent.Name = "spinEdit_GoldenPercent";
            this.spinEdit_GoldenPercent.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_GoldenPercent.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 268);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 108;
            this.labelControl8.Text = "Số spot giờ vàng";
            // 
            // spinEdit_GoldenSpot
            // 
            this.spinEdit_GoldenSpot.Location = new System.Drawing.Point(170, 265);
            this.spinEdit_GoldenSpot.Name = "spinEdit_GoldenSpot";
            this.spinEdit_GoldenSpot.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_GoldenSpot.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 296);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 109;
            this.labelControl9.Text = "% giờ vàng (BL)";
            // 
            // spinEdit_GoldenPercentBL
            // 
            this.spinEdit_GoldenPercentBL.Location = new System.Drawing.Point(170, 293);
            this.spinEdit_GoldenPercentBL.Name = "spinEdit_GoldenPercentBL";
            this.spinEdit_GoldenPercentBL.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_GoldenPercentBL.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 324);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 110;
            this.labelControl10.Text = "% ưu tiên";
            // 
            // spinEdit_PriorityPercent
            // 
            this.spinEdit_PriorityPercent.Location = new System.Drawing.Point(170, 321);
            this.spinEdit_PriorityPercent.Name = "spinEdit_PriorityPercent";
            this.spinEdit_PriorityPercent.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_PriorityPercent.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 352);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 111;
            this.labelControl11.Text = "Số spot ưu tiên";
            // 
            // spinEdit_PrioritySpot
            // 
            this.spinEdit_PrioritySpot.Location = new System.Drawing.Point(170, 349);
            this.spinEdit_PrioritySpot.Name = "spinEdit_PrioritySpot";
            this.spinEdit_PrioritySpot.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_PrioritySpot.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(20, 380);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 112;
            this.labelControl12.Text = "% ưu tiên (BL)";
            // 
            // spinEdit_PriorityPercentBL
            // 
            this.spinEdit_PriorityPercentBL.Location = new System.Drawing.Point(170, 377);
            this.spinEdit_PriorityPercentBL.Name = "spinEdit_PriorityPercentBL";
            this.spinEdit_PriorityPercentBL.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_PriorityPercentBL.TabIndex = 11;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 408);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 113;
            this.labelControl13.Text = "Chiết khấu";
            // 
            // spinEdit_Discount
            // 
            this.spinEdit_Discount.Location = new System.Drawing.Point(170, 405);
            this.spinEdit_Discount.Name = "spinEdit_Discount";
            this.spinEdit_Discount.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Discount.TabIndex = 12;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 436);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.TabIndex = 114;
            this.labelControl14.Text = "Trạng thái";
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(170, 433);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(330, 20);
            this.comboBox_Status.TabIndex = 13;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(20, 464);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 115;
            this.labelControl15.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(170, 461);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Description.TabIndex = 14;
            // 
            // QuotaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 594);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonEditUserCtrl_CustomerCode);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.buttonEditUserCtrl_BlockCode);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.dateEdit_StartTime);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.dateEdit_EndTime);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEdit_GoldenPercent);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spinEdit_GoldenSpot);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.spinEdit_GoldenPercentBL);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.spinEdit_PriorityPercent);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.spinEdit_PrioritySpot);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.spinEdit_PriorityPercentBL);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.spinEdit_Discount);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.memoEdit_Description);
            this.Name = "QuotaFrm";
            this.Text = "Chi tiết hạn ngạch";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenSpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenPercentBL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PrioritySpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityPercentBL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).EndInit();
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
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_CustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_BlockCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartTime;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndTime;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GoldenPercent;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GoldenSpot;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GoldenPercentBL;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PriorityPercent;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PrioritySpot;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PriorityPercentBL;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Discount;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
