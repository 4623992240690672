namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class RuleFrm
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
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Conditional = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Group = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Note = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Conditional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Group.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 325);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(18, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Tên";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(110, 53);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(100, 20);
            this.textEdit_Name.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Áp dụng từ";
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(110, 82);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_ValidFrom.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(241, 85);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(20, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Đến";
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.EditValue = null;
            this.dateEdit_ValidTo.Location = new System.Drawing.Point(324, 82);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidTo.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_ValidTo.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 116);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Điều kiện";
            // 
            // memoEdit_Conditional
            // 
            this.memoEdit_Conditional.Location = new System.Drawing.Point(110, 113);
            this.memoEdit_Conditional.Name = "memoEdit_Conditional";
            this.memoEdit_Conditional.Size = new System.Drawing.Size(314, 96);
            this.memoEdit_Conditional.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 227);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 13);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Nhóm";
            // 
            // textEdit_Group
            // 
            this.textEdit_Group.Location = new System.Drawing.Point(110, 224);
            this.textEdit_Group.Name = "textEdit_Group";
            this.textEdit_Group.Size = new System.Drawing.Size(100, 20);
            this.textEdit_Group.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 260);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(35, 13);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "Ghi chú";
            // 
            // memoEdit_Note
            // 
            this.memoEdit_Note.Location = new System.Drawing.Point(110, 257);
            this.memoEdit_Note.Name = "memoEdit_Note";
            this.memoEdit_Note.Size = new System.Drawing.Size(314, 51);
            this.memoEdit_Note.TabIndex = 18;
            // 
            // RuleFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 375);
            this.Controls.Add(this.memoEdit_Note);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEdit_Group);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.memoEdit_Conditional);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dateEdit_ValidTo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dateEdit_ValidFrom);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl1);
            this.Name = "RuleFrm";
            this.Text = "RuleFrm";
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.dateEdit_ValidFrom, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.dateEdit_ValidTo, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.memoEdit_Conditional, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.textEdit_Group, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.memoEdit_Note, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Conditional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Group.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFrom;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidTo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Conditional;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_Group;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Note;
    }
}
