namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class TVCTypesChoosenFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCTypesChoosenFrm));
            this.checkedListBoxControl_TVCTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Show = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_All = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NotApproved = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_TVCTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NotApproved.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedListBoxControl_TVCTypes
            // 
            this.checkedListBoxControl_TVCTypes.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("0", "TVC", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Gạt", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Tự giới thiệu", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("8", "TVHS", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "Thông tin công cộng", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "Trailer", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "Key logo"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "Bảng chữ"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Popup")});
            this.checkedListBoxControl_TVCTypes.Location = new System.Drawing.Point(47, 69);
            this.checkedListBoxControl_TVCTypes.Name = "checkedListBoxControl_TVCTypes";
            this.checkedListBoxControl_TVCTypes.Size = new System.Drawing.Size(207, 159);
            this.checkedListBoxControl_TVCTypes.TabIndex = 26;
            this.checkedListBoxControl_TVCTypes.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControl_TVCTypes_ItemCheck);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(133, 16);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "Hình thức quảng cáo";
            this.labelControl4.Visible = false;
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(89, 234);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Exit.TabIndex = 28;
            this.simpleButton_Exit.Text = "Đóng";
            this.simpleButton_Exit.Visible = false;
            // 
            // simpleButton_Show
            // 
            this.simpleButton_Show.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Show.Image")));
            this.simpleButton_Show.Location = new System.Drawing.Point(179, 234);
            this.simpleButton_Show.Name = "simpleButton_Show";
            this.simpleButton_Show.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Show.TabIndex = 27;
            this.simpleButton_Show.Text = "Xem";
            this.simpleButton_Show.Click += new System.EventHandler(this.simpleButton_Show_Click);
            // 
            // checkEdit_All
            // 
            this.checkEdit_All.Location = new System.Drawing.Point(45, 44);
            this.checkEdit_All.Name = "checkEdit_All";
            this.checkEdit_All.Properties.Caption = "Tất cả";
            this.checkEdit_All.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_All.TabIndex = 29;
            this.checkEdit_All.CheckedChanged += new System.EventHandler(this.checkEdit_All_CheckedChanged);
            // 
            // checkEdit_NotApproved
            // 
            this.checkEdit_NotApproved.Location = new System.Drawing.Point(126, 44);
            this.checkEdit_NotApproved.Name = "checkEdit_NotApproved";
            this.checkEdit_NotApproved.Properties.Caption = "Chỉ băng chưa duyệt";
            this.checkEdit_NotApproved.Size = new System.Drawing.Size(128, 19);
            this.checkEdit_NotApproved.TabIndex = 29;
            this.checkEdit_NotApproved.CheckedChanged += new System.EventHandler(this.checkEdit_All_CheckedChanged);
            // 
            // TVCTypesChoosenFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(293, 263);
            this.Controls.Add(this.checkEdit_NotApproved);
            this.Controls.Add(this.checkEdit_All);
            this.Controls.Add(this.simpleButton_Exit);
            this.Controls.Add(this.simpleButton_Show);
            this.Controls.Add(this.checkedListBoxControl_TVCTypes);
            this.Controls.Add(this.labelControl4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TVCTypesChoosenFrm";
            this.Text = "Các hình thức quảng cáo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TVCTypesChoosenFrm_FormClosing);
            this.Load += new System.EventHandler(this.TVCTypesChoosenFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_TVCTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NotApproved.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl_TVCTypes;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Show;
        private DevExpress.XtraEditors.CheckEdit checkEdit_All;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NotApproved;
    }
}
