namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class SubBlockFrm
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
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PrintedName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Order = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BroadcastTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxDuration = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_PriceCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_PriorityPolicyCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.listObjectsUserCtrl_Slots = new TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrintedName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BroadcastTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(520, 50);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 630);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Tên";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(170, 65);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Name.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Tên in";
            // 
            // textEdit_PrintedName
            // 
            this.textEdit_PrintedName.Location = new System.Drawing.Point(170, 93);
            this.textEdit_PrintedName.Name = "textEdit_PrintedName";
            this.textEdit_PrintedName.Size = new System.Drawing.Size(330, 20);
            this.textEdit_PrintedName.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 124);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Thứ tự";
            // 
            // spinEdit_Order
            // 
            this.spinEdit_Order.Location = new System.Drawing.Point(170, 121);
            this.spinEdit_Order.Name = "spinEdit_Order";
            this.spinEdit_Order.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Order.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 152);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Giờ phát (hh:mm - hh:mm)";
            // 
            // textEdit_BroadcastTime
            // 
            this.textEdit_BroadcastTime.Location = new System.Drawing.Point(170, 149);
            this.textEdit_BroadcastTime.Name = "textEdit_BroadcastTime";
            this.textEdit_BroadcastTime.Size = new System.Drawing.Size(330, 20);
            this.textEdit_BroadcastTime.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 180);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Thời lượng tối đa (s)";
            // 
            // spinEdit_MaxDuration
            // 
            this.spinEdit_MaxDuration.Location = new System.Drawing.Point(170, 177);
            this.spinEdit_MaxDuration.Name = "spinEdit_MaxDuration";
            this.spinEdit_MaxDuration.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_MaxDuration.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 208);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Hiệu lực từ";
            // 
            // dateEdit_StartDate
            // 
            this.dateEdit_StartDate.EditValue = null;
            this.dateEdit_StartDate.Location = new System.Drawing.Point(170, 205);
            this.dateEdit_StartDate.Name = "dateEdit_StartDate";
            this.dateEdit_StartDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_StartDate.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 236);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Text = "Hiệu lực đến";
            // 
            // dateEdit_EndDate
            // 
            this.dateEdit_EndDate.EditValue = null;
            this.dateEdit_EndDate.Location = new System.Drawing.Point(170, 233);
            this.dateEdit_EndDate.Name = "dateEdit_EndDate";
            this.dateEdit_EndDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_EndDate.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 264);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 108;
            this.labelControl8.Text = "Trạng thái";
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(170, 261);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(330, 20);
            this.comboBox_Status.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 292);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 109;
            this.labelControl9.Text = "Bảng giá";
            // 
            // buttonEditUserCtrl_PriceCode
            // 
            this.buttonEditUserCtrl_PriceCode.Location = new System.Drawing.Point(170, 289);
            this.buttonEditUserCtrl_PriceCode.Name = "buttonEditUserCtrl_PriceCode";
            this.buttonEditUserCtrl_PriceCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_PriceCode.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 322);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 110;
            this.labelControl10.Text = "Chính sách ưu tiên";
            // 
            // buttonEditUserCtrl_PriorityPolicyCode
            // 
            this.buttonEditUserCtrl_PriorityPolicyCode.Location = new System.Drawing.Point(170, 319);
            this.buttonEditUserCtrl_PriorityPolicyCode.Name = "buttonEditUserCtrl_PriorityPolicyCode";
            this.buttonEditUserCtrl_PriorityPolicyCode.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_PriorityPolicyCode.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 352);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 111;
            this.labelControl11.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(170, 349);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Description.TabIndex = 10;
            // 
            // listObjectsUserCtrl_Slots
            // 
            this.listObjectsUserCtrl_Slots.Location = new System.Drawing.Point(10, 420);
            this.listObjectsUserCtrl_Slots.Mode = TVAMS.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_Slots.Name = "listObjectsUserCtrl_Slots";
            this.listObjectsUserCtrl_Slots.ObjectListName = "slot";
            this.listObjectsUserCtrl_Slots.Size = new System.Drawing.Size(500, 200);
            // 
            // SubBlockFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 680);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_PrintedName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.spinEdit_Order);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit_BroadcastTime);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.spinEdit_MaxDuration);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.dateEdit_StartDate);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.dateEdit_EndDate);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.buttonEditUserCtrl_PriceCode);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.buttonEditUserCtrl_PriorityPolicyCode);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.listObjectsUserCtrl_Slots);
            this.Name = "SubBlockFrm";
            this.Text = "Chi tiết block con";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrintedName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BroadcastTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_PrintedName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Order;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_BroadcastTime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxDuration;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_PriceCode;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_PriorityPolicyCode;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_Slots;
    }
}
