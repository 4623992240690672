namespace TVAMS.PresentationServices.Forms.BookingFrms
{
    partial class BlockFilterFrm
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
            this.checkedListBoxControl_CUT = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.checkEdit_All = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_OK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_CUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_All.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit_All
            // 
            this.checkEdit_All.Location = new System.Drawing.Point(12, 12);
            this.checkEdit_All.Name = "checkEdit_All";
            this.checkEdit_All.Properties.Caption = "Tất cả";
            this.checkEdit_All.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_All.TabIndex = 0;
            this.checkEdit_All.CheckedChanged += new System.EventHandler(this.checkEdit_All_CheckedChanged);
            // 
            // checkedListBoxControl_CUT
            // 
            this.checkedListBoxControl_CUT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBoxControl_CUT.Location = new System.Drawing.Point(12, 37);
            this.checkedListBoxControl_CUT.Name = "checkedListBoxControl_CUT";
            this.checkedListBoxControl_CUT.Size = new System.Drawing.Size(260, 280);
            this.checkedListBoxControl_CUT.TabIndex = 1;
            // 
            // simpleButton_OK
            // 
            this.simpleButton_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_OK.Location = new System.Drawing.Point(116, 326);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_OK.TabIndex = 2;
            this.simpleButton_OK.Text = "Lọc";
            this.simpleButton_OK.Click += new System.EventHandler(this.simpleButton_OK_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Cancel.Location = new System.Drawing.Point(197, 326);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Cancel.TabIndex = 3;
            this.simpleButton_Cancel.Text = "Đóng";
            // 
            // BlockFilterFrm
            // 
            this.AcceptButton = this.simpleButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.simpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 361);
            this.Controls.Add(this.simpleButton_Cancel);
            this.Controls.Add(this.simpleButton_OK);
            this.Controls.Add(this.checkedListBoxControl_CUT);
            this.Controls.Add(this.checkEdit_All);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BlockFilterFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lọc CUT";
            this.Load += new System.EventHandler(this.BlockFilterFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_CUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_All.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl_CUT;
        private DevExpress.XtraEditors.CheckEdit checkEdit_All;
        private DevExpress.XtraEditors.SimpleButton simpleButton_OK;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
    }
}
