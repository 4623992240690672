namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class ContractConvertFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.labelControl_Code = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Find = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Info = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Type = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton_Convert = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl_Code
            // 
            this.labelControl_Code.Location = new System.Drawing.Point(12, 16);
            this.labelControl_Code.Name = "labelControl_Code";
            this.labelControl_Code.Text = "Mã hợp đồng:";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Location = new System.Drawing.Point(100, 12);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(200, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // simpleButton_Find
            // 
            this.simpleButton_Find.Location = new System.Drawing.Point(306, 10);
            this.simpleButton_Find.Name = "simpleButton_Find";
            this.simpleButton_Find.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Find.TabIndex = 1;
            this.simpleButton_Find.Text = "Tìm";
            this.simpleButton_Find.Click += new System.EventHandler(this.simpleButton_Find_Click);
            // 
            // labelControl_Info
            // 
            this.labelControl_Info.AutoSize = false;
            this.labelControl_Info.Location = new System.Drawing.Point(12, 42);
            this.labelControl_Info.Name = "labelControl_Info";
            this.labelControl_Info.Size = new System.Drawing.Size(369, 34);
            // 
            // labelControl_Type
            // 
            this.labelControl_Type.Location = new System.Drawing.Point(12, 88);
            this.labelControl_Type.Name = "labelControl_Type";
            this.labelControl_Type.Text = "Chuyển thành:";
            // 
            // comboBoxEdit_Type
            // 
            this.comboBoxEdit_Type.Location = new System.Drawing.Point(100, 84);
            this.comboBoxEdit_Type.Name = "comboBoxEdit_Type";
            this.comboBoxEdit_Type.Size = new System.Drawing.Size(200, 20);
            this.comboBoxEdit_Type.TabIndex = 2;
            // 
            // simpleButton_Convert
            // 
            this.simpleButton_Convert.Location = new System.Drawing.Point(225, 120);
            this.simpleButton_Convert.Name = "simpleButton_Convert";
            this.simpleButton_Convert.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Convert.TabIndex = 3;
            this.simpleButton_Convert.Text = "Chuyển đổi";
            this.simpleButton_Convert.Click += new System.EventHandler(this.simpleButton_Convert_Click);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Exit.Location = new System.Drawing.Point(306, 120);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Exit.TabIndex = 4;
            this.simpleButton_Exit.Text = "Thoát";
            // 
            // ContractConvertFrm
            // 
            this.AcceptButton = this.simpleButton_Find;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_Exit;
            this.ClientSize = new System.Drawing.Size(393, 155);
            this.Controls.Add(this.labelControl_Code);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.simpleButton_Find);
            this.Controls.Add(this.labelControl_Info);
            this.Controls.Add(this.labelControl_Type);
            this.Controls.Add(this.comboBoxEdit_Type);
            this.Controls.Add(this.simpleButton_Convert);
            this.Controls.Add(this.simpleButton_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContractConvertFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chuyển đổi hợp đồng";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Code;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Find;
        private DevExpress.XtraEditors.LabelControl labelControl_Info;
        private DevExpress.XtraEditors.LabelControl labelControl_Type;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Type;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Convert;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
    }
}
