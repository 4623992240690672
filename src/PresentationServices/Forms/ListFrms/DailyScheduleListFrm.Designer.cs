namespace TVAMS.PresentationServices.Forms.ListFrms {
    partial class DailyScheduleListFrm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sắpLịchPhátSóngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sắpLịchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyLogoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngChữToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.popupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xuấtExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.inLịchPhátNgàyĐàiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quảngCáoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.quảngBáToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tấtCảToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.inLịchPhátNgàyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quảngCáoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quảngBáToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tấtCảToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.đốiChiếuVớiThựcPhátToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đốiChiếuVớiEventlogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.splitContainer_List.Panel2.SuspendLayout();
            this.splitContainer_List.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.Size = new System.Drawing.Size(859, 514);
            // 
            // splitContainer_List
            // 
            this.splitContainer_List.Size = new System.Drawing.Size(859, 514);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sắpLịchPhátSóngToolStripMenuItem,
            this.sắpLịchToolStripMenuItem,
            this.xuấtExcelToolStripMenuItem,
            this.toolStripSeparator1,
            this.inLịchPhátNgàyĐàiToolStripMenuItem,
            this.inLịchPhátNgàyToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripSeparator2,
            this.đốiChiếuVớiThựcPhátToolStripMenuItem,
            this.đốiChiếuVớiEventlogToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(207, 258);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // sắpLịchPhátSóngToolStripMenuItem
            // 
            this.sắpLịchPhátSóngToolStripMenuItem.Name = "sắpLịchPhátSóngToolStripMenuItem";
            this.sắpLịchPhátSóngToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.sắpLịchPhátSóngToolStripMenuItem.Text = "&Sắp lịch phát sóng";
            this.sắpLịchPhátSóngToolStripMenuItem.Visible = false;
            this.sắpLịchPhátSóngToolStripMenuItem.Click += new System.EventHandler(this.sắpLịchPhátSóngToolStripMenuItem_Click);
            // 
            // sắpLịchToolStripMenuItem
            // 
            this.sắpLịchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keyLogoToolStripMenuItem,
            this.bảngChữToolStripMenuItem,
            this.popupToolStripMenuItem});
            this.sắpLịchToolStripMenuItem.Name = "sắpLịchToolStripMenuItem";
            this.sắpLịchToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.sắpLịchToolStripMenuItem.Text = "Sắp lịch";
            this.sắpLịchToolStripMenuItem.Visible = false;
            // 
            // keyLogoToolStripMenuItem
            // 
            this.keyLogoToolStripMenuItem.Name = "keyLogoToolStripMenuItem";
            this.keyLogoToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.keyLogoToolStripMenuItem.Text = "Key logo";
            this.keyLogoToolStripMenuItem.Click += new System.EventHandler(this.keyLogoToolStripMenuItem_Click);
            // 
            // bảngChữToolStripMenuItem
            // 
            this.bảngChữToolStripMenuItem.Name = "bảngChữToolStripMenuItem";
            this.bảngChữToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.bảngChữToolStripMenuItem.Text = "Bảng chữ";
            this.bảngChữToolStripMenuItem.Click += new System.EventHandler(this.bảngChữToolStripMenuItem_Click);
            // 
            // popupToolStripMenuItem
            // 
            this.popupToolStripMenuItem.Name = "popupToolStripMenuItem";
            this.popupToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.popupToolStripMenuItem.Text = "Popup";
            this.popupToolStripMenuItem.Click += new System.EventHandler(this.popupToolStripMenuItem_Click);
            // 
            // xuấtExcelToolStripMenuItem
            // 
            this.xuấtExcelToolStripMenuItem.Name = "xuấtExcelToolStripMenuItem";
            this.xuấtExcelToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.xuấtExcelToolStripMenuItem.Text = "Xuất &Excel";
            this.xuấtExcelToolStripMenuItem.Click += new System.EventHandler(this.xuấtExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(203, 6);
            // 
            // inLịchPhátNgàyĐàiToolStripMenuItem
            // 
            this.inLịchPhátNgàyĐàiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quảngCáoToolStripMenuItem1,
            this.quảngBáToolStripMenuItem1,
            this.tấtCảToolStripMenuItem1});
            this.inLịchPhátNgàyĐàiToolStripMenuItem.Name = "inLịchPhátNgàyĐàiToolStripMenuItem";
            this.inLịchPhátNgàyĐàiToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.inLịchPhátNgàyĐàiToolStripMenuItem.Text = "In lịch phát ngày - Mẫu 1";
            this.inLịchPhátNgàyĐàiToolStripMenuItem.Click += new System.EventHandler(this.inLịchPhátNgàyĐàiToolStripMenuItem_Click);
            // 
            // quảngCáoToolStripMenuItem1
            // 
            this.quảngCáoToolStripMenuItem1.Name = "quảngCáoToolStripMenuItem1";
            this.quảngCáoToolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
            this.quảngCáoToolStripMenuItem1.Text = "Quảng cáo";
            this.quảngCáoToolStripMenuItem1.Visible = false;
            this.quảngCáoToolStripMenuItem1.Click += new System.EventHandler(this.quảngCáoToolStripMenuItem1_Click);
            // 
            // quảngBáToolStripMenuItem1
            // 
            this.quảngBáToolStripMenuItem1.Name = "quảngBáToolStripMenuItem1";
            this.quảngBáToolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
            this.quảngBáToolStripMenuItem1.Text = "Quảng bá";
            this.quảngBáToolStripMenuItem1.Visible = false;
            this.quảngBáToolStripMenuItem1.Click += new System.EventHandler(this.quảngBáToolStripMenuItem1_Click);
            // 
            // tấtCảToolStripMenuItem1
            // 
            this.tấtCảToolStripMenuItem1.Name = "tấtCảToolStripMenuItem1";
            this.tấtCảToolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
            this.tấtCảToolStripMenuItem1.Text = "Tất cả";
            this.tấtCảToolStripMenuItem1.Visible = false;
            this.tấtCảToolStripMenuItem1.Click += new System.EventHandler(this.tấtCảToolStripMenuItem1_Click);
            // 
            // inLịchPhátNgàyToolStripMenuItem
            // 
            this.inLịchPhátNgàyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quảngCáoToolStripMenuItem,
            this.quảngBáToolStripMenuItem,
            this.tấtCảToolStripMenuItem});
            this.inLịchPhátNgàyToolStripMenuItem.Name = "inLịchPhátNgàyToolStripMenuItem";
            this.inLịchPhátNgàyToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.inLịchPhátNgàyToolStripMenuItem.Text = "In lịch phát ngày - Mẫu 2";
            this.inLịchPhátNgàyToolStripMenuItem.Click += new System.EventHandler(this.inLịchPhátNgàyToolStripMenuItem_Click);
            // 
            // quảngCáoToolStripMenuItem
            // 
            this.quảngCáoToolStripMenuItem.Name = "quảngCáoToolStripMenuItem";
            this.quảngCáoToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.quảngCáoToolStripMenuItem.Text = "Quảng cáo";
            this.quảngCáoToolStripMenuItem.Visible = false;
            this.quảngCáoToolStripMenuItem.Click += new System.EventHandler(this.quảngCáoToolStripMenuItem_Click);
            // 
            // quảngBáToolStripMenuItem
            // 
            this.quảngBáToolStripMenuItem.Name = "quảngBáToolStripMenuItem";
            this.quảngBáToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.quảngBáToolStripMenuItem.Text = "Quảng bá";
            this.quảngBáToolStripMenuItem.Visible = false;
            this.quảngBáToolStripMenuItem.Click += new System.EventHandler(this.quảngBáToolStripMenuItem_Click);
            // 
            // tấtCảToolStripMenuItem
            // 
            this.tấtCảToolStripMenuItem.Name = "tấtCảToolStripMenuItem";
            this.tấtCảToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.tấtCảToolStripMenuItem.Text = "Tất cả";
            this.tấtCảToolStripMenuItem.Visible = false;
            this.tấtCảToolStripMenuItem.Click += new System.EventHandler(this.tấtCảToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItem1.Text = "In lịch hủy";
            this.toolStripMenuItem1.Visible = false;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItem2.Text = "In lịch &popup";
            this.toolStripMenuItem2.Visible = false;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItem3.Text = "In lịch trailer";
            this.toolStripMenuItem3.Visible = false;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItem4.Text = "In lịch key logo";
            this.toolStripMenuItem4.Visible = false;
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(203, 6);
            // 
            // đốiChiếuVớiThựcPhátToolStripMenuItem
            // 
            this.đốiChiếuVớiThựcPhátToolStripMenuItem.Name = "đốiChiếuVớiThựcPhátToolStripMenuItem";
            this.đốiChiếuVớiThựcPhátToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.đốiChiếuVớiThựcPhátToolStripMenuItem.Text = "Đối &chiếu với thực phát";
            this.đốiChiếuVớiThựcPhátToolStripMenuItem.Click += new System.EventHandler(this.đốiChiếuVớiThựcPhátToolStripMenuItem_Click);
            // 
            // đốiChiếuVớiEventlogToolStripMenuItem
            // 
            this.đốiChiếuVớiEventlogToolStripMenuItem.Name = "đốiChiếuVớiEventlogToolStripMenuItem";
            this.đốiChiếuVớiEventlogToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.đốiChiếuVớiEventlogToolStripMenuItem.Text = "Đối chiếu với &Eventlog";
            this.đốiChiếuVớiEventlogToolStripMenuItem.Click += new System.EventHandler(this.đốiChiếuVớiEventlogToolStripMenuItem_Click);
            // 
            // DailyScheduleListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "DailyScheduleListFrm";
            this.Load += new System.EventHandler(this.DailyScheduleListFrm_Load);
            this.Controls.SetChildIndex(this.splitContainer_Main, 0);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sắpLịchPhátSóngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đốiChiếuVớiThựcPhátToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đốiChiếuVớiEventlogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inLịchPhátNgàyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quảngCáoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quảngBáToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tấtCảToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem inLịchPhátNgàyĐàiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quảngCáoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quảngBáToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tấtCảToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem sắpLịchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keyLogoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bảngChữToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem popupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem xuấtExcelToolStripMenuItem;
    }
}
