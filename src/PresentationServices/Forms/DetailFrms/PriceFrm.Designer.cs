namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class PriceFrm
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
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.listObjectsUserCtrl_AdTypes = new TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.listObjectsUserCtrl_Details = new TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 590);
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
            this.labelControl3.Text = "Trạng thái";
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(170, 121);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(330, 20);
            this.comboBox_Status.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 152);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(170, 149);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Description.TabIndex = 3;
            // 
            // listObjectsUserCtrl_AdTypes
            // 
            this.listObjectsUserCtrl_AdTypes.Location = new System.Drawing.Point(10, 220);
            this.listObjectsUserCtrl_AdTypes.Mode = TVAMS.PresentationServices.Forms.UserControls.RelationMode.ManyToMany;
            this.listObjectsUserCtrl_AdTypes.Name = "listObjectsUserCtrl_AdTypes";
            this.listObjectsUserCtrl_AdTypes.ObjectListName = "loại quảng cáo";
            this.listObjectsUserCtrl_AdTypes.Size = new System.Drawing.Size(500, 150);
            // 
            // listObjectsUserCtrl_Details
            // 
            this.listObjectsUserCtrl_Details.Location = new System.Drawing.Point(10, 380);
            this.listObjectsUserCtrl_Details.Mode = TVAMS.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_Details.Name = "listObjectsUserCtrl_Details";
            this.listObjectsUserCtrl_Details.ObjectListName = "chi tiết giá";
            this.listObjectsUserCtrl_Details.Size = new System.Drawing.Size(500, 200);            // 
            // PriceFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 640);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.listObjectsUserCtrl_AdTypes);
            this.Controls.Add(this.listObjectsUserCtrl_Details);
            this.Name = "PriceFrm";
            this.Text = "Chi tiết bảng giá";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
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
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_AdTypes;
        private TVAMS.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_Details;
    }
}
