namespace TVAMS.PresentationServices.Forms.UserControls
{
    partial class DetailInfrmUserCtrl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailInfrmUserCtrl));
            this.labelControl_Info = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl_Info
            // 
            this.labelControl_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Info.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl_Info.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl_Info.Appearance.Options.UseFont = true;
            this.labelControl_Info.Appearance.Options.UseForeColor = true;
            this.labelControl_Info.Location = new System.Drawing.Point(271, 3);
            this.labelControl_Info.Name = "labelControl_Info";
            this.labelControl_Info.Size = new System.Drawing.Size(110, 19);
            this.labelControl_Info.TabIndex = 1;
            this.labelControl_Info.Text = "labelControl2";
            this.labelControl_Info.Visible = false;
            // 
            // DetailInfrmUserCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.labelControl_Info);
            this.Name = "DetailInfrmUserCtrl";
            this.Size = new System.Drawing.Size(384, 39);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Info;
    }
}
