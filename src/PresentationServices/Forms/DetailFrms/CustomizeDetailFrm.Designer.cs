namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class CustomizeDetailFrm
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
            this.components = new System.ComponentModel.Container();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.labelControl_Skin = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Skin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton_OK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl_Skin
            // 
            this.labelControl_Skin.Location = new System.Drawing.Point(12, 16);
            this.labelControl_Skin.Name = "labelControl_Skin";
            this.labelControl_Skin.Text = "Giao diện:";
            // 
            // comboBoxEdit_Skin
            // 
            this.comboBoxEdit_Skin.Location = new System.Drawing.Point(80, 12);
            this.comboBoxEdit_Skin.Name = "comboBoxEdit_Skin";
            this.comboBoxEdit_Skin.Properties.Items.AddRange(new object[] {
            "The Asphalt World",
            "Blue"});
            this.comboBoxEdit_Skin.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_Skin.TabIndex = 0;
            this.comboBoxEdit_Skin.Text = "The Asphalt World";
            // 
            // simpleButton_OK
            // 
            this.simpleButton_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_OK.Location = new System.Drawing.Point(104, 48);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_OK.TabIndex = 1;
            this.simpleButton_OK.Text = "Đồng ý";
            this.simpleButton_OK.Click += new System.EventHandler(this.simpleButton_OK_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Cancel.Location = new System.Drawing.Point(185, 48);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Cancel.TabIndex = 2;
            this.simpleButton_Cancel.Text = "Hủy";
            // 
            // CustomizeDetailFrm
            // 
            this.AcceptButton = this.simpleButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(272, 83);
            this.Controls.Add(this.labelControl_Skin);
            this.Controls.Add(this.comboBoxEdit_Skin);
            this.Controls.Add(this.simpleButton_OK);
            this.Controls.Add(this.simpleButton_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomizeDetailFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tùy chỉnh giao diện";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.LabelControl labelControl_Skin;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Skin;
        private DevExpress.XtraEditors.SimpleButton simpleButton_OK;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
    }
}
