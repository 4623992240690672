namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class nhapgia
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bt_file = new System.Windows.Forms.Button();
            this.bt_start = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.rtb_msg = new System.Windows.Forms.RichTextBox();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonEditUserCtrl_DefaultPriority = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_AdTypeCode = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_file
            // 
            this.bt_file.Location = new System.Drawing.Point(696, 12);
            this.bt_file.Name = "bt_file";
            this.bt_file.Size = new System.Drawing.Size(105, 23);
            this.bt_file.TabIndex = 1;
            this.bt_file.Text = "Chọn file";
            this.bt_file.UseVisualStyleBackColor = true;
            this.bt_file.Click += new System.EventHandler(this.button1_Click);
            // 
            // bt_start
            // 
            this.bt_start.Location = new System.Drawing.Point(696, 40);
            this.bt_start.Name = "bt_start";
            this.bt_start.Size = new System.Drawing.Size(105, 23);
            this.bt_start.TabIndex = 2;
            this.bt_start.Text = "Bắt Đầu nhập";
            this.bt_start.UseVisualStyleBackColor = true;
            this.bt_start.Click += new System.EventHandler(this.bt_start_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(615, 487);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = "Đóng";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // rtb_msg
            // 
            this.rtb_msg.Location = new System.Drawing.Point(12, 70);
            this.rtb_msg.Name = "rtb_msg";
            this.rtb_msg.Size = new System.Drawing.Size(678, 411);
            this.rtb_msg.TabIndex = 3;
            this.rtb_msg.Text = "";
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(598, 42);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit.Size = new System.Drawing.Size(92, 20);
            this.dateEdit.TabIndex = 5;
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(12, 14);
            this.txt_file.Name = "txt_file";
            this.txt_file.Size = new System.Drawing.Size(678, 21);
            this.txt_file.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Loại quảng cáo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(337, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Giá ưu tiên";
            // 
            // buttonEditUserCtrl_DefaultPriority
            // 
            this.buttonEditUserCtrl_DefaultPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_DefaultPriority.EditButtonText = "";
            this.buttonEditUserCtrl_DefaultPriority.ListFrm = null;
            this.buttonEditUserCtrl_DefaultPriority.Location = new System.Drawing.Point(402, 42);
            this.buttonEditUserCtrl_DefaultPriority.Name = "buttonEditUserCtrl_DefaultPriority";
            this.buttonEditUserCtrl_DefaultPriority.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_DefaultPriority.SelectedID = "";
            this.buttonEditUserCtrl_DefaultPriority.Size = new System.Drawing.Size(190, 22);
            this.buttonEditUserCtrl_DefaultPriority.TabIndex = 7;
            // 
            // buttonEditUserCtrl_AdTypeCode
            // 
            this.buttonEditUserCtrl_AdTypeCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_AdTypeCode.EditButtonText = "";
            this.buttonEditUserCtrl_AdTypeCode.ListFrm = null;
            this.buttonEditUserCtrl_AdTypeCode.Location = new System.Drawing.Point(97, 41);
            this.buttonEditUserCtrl_AdTypeCode.Name = "buttonEditUserCtrl_AdTypeCode";
            this.buttonEditUserCtrl_AdTypeCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_AdTypeCode.SelectedID = "";
            this.buttonEditUserCtrl_AdTypeCode.Size = new System.Drawing.Size(217, 22);
            this.buttonEditUserCtrl_AdTypeCode.TabIndex = 7;
            // 
            // nhapgia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 522);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonEditUserCtrl_DefaultPriority);
            this.Controls.Add(this.buttonEditUserCtrl_AdTypeCode);
            this.Controls.Add(this.txt_file);
            this.Controls.Add(this.dateEdit);
            this.Controls.Add(this.rtb_msg);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.bt_start);
            this.Controls.Add(this.bt_file);
            this.Name = "nhapgia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nhập giá";
            this.Load += new System.EventHandler(this.nhapgia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bt_file;
        private System.Windows.Forms.Button bt_start;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.RichTextBox rtb_msg;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private System.Windows.Forms.TextBox txt_file;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_AdTypeCode;
        private System.Windows.Forms.Label label1;
        private TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_DefaultPriority;
        private System.Windows.Forms.Label label2;
    }
}
