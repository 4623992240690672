namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class CheckPLQCFrm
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
            this.dateEdit_Month = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_OnlyContinuous = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_Days = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Check = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Books = new DevExpress.XtraGrid.GridControl();
            this.gridView_Books = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OnlyContinuous.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Books)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Books)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tháng";
            // 
            // dateEdit_Month
            // 
            this.dateEdit_Month.Location = new System.Drawing.Point(60, 12);
            this.dateEdit_Month.Name = "dateEdit_Month";
            this.dateEdit_Month.Properties.DisplayFormat.FormatString = "MM/yyyy";
            this.dateEdit_Month.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Month.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_Month.TabIndex = 1;
            // 
            // checkEdit_OnlyContinuous
            // 
            this.checkEdit_OnlyContinuous.Location = new System.Drawing.Point(180, 13);
            this.checkEdit_OnlyContinuous.Name = "checkEdit_OnlyContinuous";
            this.checkEdit_OnlyContinuous.Properties.Caption = "Chỉ lịch book liên tục từ";
            this.checkEdit_OnlyContinuous.Size = new System.Drawing.Size(150, 19);
            this.checkEdit_OnlyContinuous.TabIndex = 2;
            this.checkEdit_OnlyContinuous.CheckedChanged += new System.EventHandler(this.checkEdit_OnlyContinuous_CheckedChanged);
            // 
            // spinEdit_Days
            // 
            this.spinEdit_Days.Enabled = false;
            this.spinEdit_Days.Location = new System.Drawing.Point(336, 12);
            this.spinEdit_Days.Name = "spinEdit_Days";
            this.spinEdit_Days.Size = new System.Drawing.Size(50, 20);
            this.spinEdit_Days.TabIndex = 3;
            this.spinEdit_Days.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(392, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "ngày";
            // 
            // simpleButton_Check
            // 
            this.simpleButton_Check.Location = new System.Drawing.Point(440, 10);
            this.simpleButton_Check.Name = "simpleButton_Check";
            this.simpleButton_Check.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Check.TabIndex = 5;
            this.simpleButton_Check.Text = "Kiểm tra";
            this.simpleButton_Check.Click += new System.EventHandler(this.simpleButton_Check_Click);
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.Location = new System.Drawing.Point(521, 10);
            this.simpleButton_Close.Name = "simpleButton_Close";
            this.simpleButton_Close.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Close.TabIndex = 6;
            this.simpleButton_Close.Text = "Đóng";
            this.simpleButton_Close.Click += new System.EventHandler(this.simpleButton_Close_Click);
            // 
            // gridControl_Books
            // 
            this.gridControl_Books.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Books.Location = new System.Drawing.Point(12, 44);
            this.gridControl_Books.MainView = this.gridView_Books;
            this.gridControl_Books.Name = "gridControl_Books";
            this.gridControl_Books.Size = new System.Drawing.Size(960, 505);
            this.gridControl_Books.TabIndex = 7;
            this.gridControl_Books.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Books});
            // 
            // gridView_Books
            // 
            this.gridView_Books.GridControl = this.gridControl_Books;
            this.gridView_Books.Name = "gridView_Books";
            this.gridView_Books.OptionsBehavior.Editable = false;
            this.gridView_Books.OptionsView.ColumnAutoWidth = false;
            this.gridView_Books.OptionsView.ShowGroupPanel = false;
            // 
            // CheckPLQCFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.gridControl_Books);
            this.Controls.Add(this.simpleButton_Close);
            this.Controls.Add(this.simpleButton_Check);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.spinEdit_Days);
            this.Controls.Add(this.checkEdit_OnlyContinuous);
            this.Controls.Add(this.dateEdit_Month);
            this.Controls.Add(this.labelControl1);
            this.Name = "CheckPLQCFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kiểm tra phiếu đăng ký quảng cáo";
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OnlyContinuous.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Books)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Books)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit_Month;
        private DevExpress.XtraEditors.CheckEdit checkEdit_OnlyContinuous;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Days;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Check;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
        private DevExpress.XtraGrid.GridControl gridControl_Books;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Books;
    }
}
