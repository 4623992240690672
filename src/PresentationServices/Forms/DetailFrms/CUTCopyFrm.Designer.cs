namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class CUTCopyFrm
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
            this.buttonEditUserCtrl_Block = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_SubBlock = new System.Windows.Forms.ComboBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DisplayName = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DisplayName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 166);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Block";
            // 
            // buttonEditUserCtrl_Block
            // 
            this.buttonEditUserCtrl_Block.Location = new System.Drawing.Point(170, 65);
            this.buttonEditUserCtrl_Block.Name = "buttonEditUserCtrl_Block";
            this.buttonEditUserCtrl_Block.Size = new System.Drawing.Size(330, 22);
            this.buttonEditUserCtrl_Block.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 98);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Block con";
            // 
            // comboBox_SubBlock
            // 
            this.comboBox_SubBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubBlock.FormattingEnabled = true;
            this.comboBox_SubBlock.DisplayMember = "Name";
            this.comboBox_SubBlock.ValueMember = "ID";
            this.comboBox_SubBlock.Location = new System.Drawing.Point(170, 95);
            this.comboBox_SubBlock.Name = "comboBox_SubBlock";
            this.comboBox_SubBlock.Size = new System.Drawing.Size(330, 20);
            this.comboBox_SubBlock.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Tên hiển thị";
            // 
            // textEdit_DisplayName
            // 
            this.textEdit_DisplayName.Location = new System.Drawing.Point(170, 123);
            this.textEdit_DisplayName.Name = "textEdit_DisplayName";
            this.textEdit_DisplayName.Size = new System.Drawing.Size(330, 20);
            this.textEdit_DisplayName.TabIndex = 2;
            // 
            // CUTCopyFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 216);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonEditUserCtrl_Block);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBox_SubBlock);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_DisplayName);
            this.Name = "CUTCopyFrm";
            this.Text = "Chi tiết CUT copy";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DisplayName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Block;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ComboBox comboBox_SubBlock;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_DisplayName;
    }
}
