namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class BlockGroupFrm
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PrintedName = new DevExpress.XtraEditors.TextEdit();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrintedName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(443, 50);
            this.detailInfrmUserCtrl2.TabIndex = 6;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(192, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(273, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(354, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 360);
            this.panel1.Size = new System.Drawing.Size(441, 50);
            this.panel1.TabIndex = 5;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(273, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(14, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mã";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên gọi";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 133);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Tên khi in";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 169);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Tình trạng";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 205);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Mô tả";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Code.Location = new System.Drawing.Point(99, 58);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(329, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Name.Location = new System.Drawing.Point(99, 94);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(329, 20);
            this.textEdit_Name.TabIndex = 1;
            // 
            // textEdit_PrintedName
            // 
            this.textEdit_PrintedName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_PrintedName.Location = new System.Drawing.Point(99, 130);
            this.textEdit_PrintedName.Name = "textEdit_PrintedName";
            this.textEdit_PrintedName.Size = new System.Drawing.Size(329, 20);
            this.textEdit_PrintedName.TabIndex = 2;
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(99, 166);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(329, 21);
            this.comboBox_Status.TabIndex = 3;
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(99, 205);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(329, 140);
            this.memoEdit_Description.TabIndex = 4;
            // 
            // BlockGroupFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(441, 410);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.textEdit_PrintedName);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Name = "BlockGroupFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_PrintedName, 0);
            this.Controls.SetChildIndex(this.comboBox_Status, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrintedName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_PrintedName;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
