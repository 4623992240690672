namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class PriorityPolicyDetailFrm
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

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Unit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_PolicyType = new System.Windows.Forms.ComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_AddedPercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_AddedValue = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AddedPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AddedValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(520, 50);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 300);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Tên (chữ đầu là vị trí)";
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
            this.labelControl2.Text = "Mức giá (giây)";
            // 
            // spinEdit_Unit
            // 
            this.spinEdit_Unit.Location = new System.Drawing.Point(170, 93);
            this.spinEdit_Unit.Name = "spinEdit_Unit";
            this.spinEdit_Unit.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Unit.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 124);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Cách tính tiền";
            // 
            // comboBox_PolicyType
            // 
            this.comboBox_PolicyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PolicyType.FormattingEnabled = true;
            this.comboBox_PolicyType.Location = new System.Drawing.Point(170, 121);
            this.comboBox_PolicyType.Name = "comboBox_PolicyType";
            this.comboBox_PolicyType.Size = new System.Drawing.Size(330, 20);
            this.comboBox_PolicyType.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 152);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Phần trăm thêm (%)";
            // 
            // spinEdit_AddedPercent
            // 
            this.spinEdit_AddedPercent.Location = new System.Drawing.Point(170, 149);
            this.spinEdit_AddedPercent.Name = "spinEdit_AddedPercent";
            this.spinEdit_AddedPercent.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_AddedPercent.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 180);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "Giá trị thêm";
            // 
            // spinEdit_AddedValue
            // 
            this.spinEdit_AddedValue.Location = new System.Drawing.Point(170, 177);
            this.spinEdit_AddedValue.Name = "spinEdit_AddedValue";
            this.spinEdit_AddedValue.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_AddedValue.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 208);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(170, 205);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(330, 60);
            this.memoEdit_Description.TabIndex = 5;
            // 
            // PriorityPolicyDetailFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 350);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.spinEdit_Unit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.comboBox_PolicyType);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.spinEdit_AddedPercent);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.spinEdit_AddedValue);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.memoEdit_Description);
            this.Name = "PriorityPolicyDetailFrm";
            this.Text = "Chi tiết chính sách ưu tiên";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AddedPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AddedValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Unit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ComboBox comboBox_PolicyType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AddedPercent;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AddedValue;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
