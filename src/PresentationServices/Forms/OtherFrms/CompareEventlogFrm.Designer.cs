namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class CompareEventlogFrm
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
            this.labelControl_From = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_From = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_To = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_To = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_File = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_File = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Browse = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Compare = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Eventlog = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Book = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Message = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_Eventlog = new DevExpress.XtraGrid.GridControl();
            this.gridView_Eventlog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl_Book = new DevExpress.XtraGrid.GridControl();
            this.gridView_Book = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit_Message = new DevExpress.XtraEditors.MemoEdit();
            this.colEventlogDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventlogBroadcastTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventlogTapeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventlogBroadcastState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookBroadcastTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookTapeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookTapeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookBroadcastState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Eventlog.SuspendLayout();
            this.xtraTabPage_Book.SuspendLayout();
            this.xtraTabPage_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Eventlog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Eventlog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Book)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Book)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_From
            // 
            this.labelControl_From.Location = new System.Drawing.Point(12, 16);
            this.labelControl_From.Name = "labelControl_From";
            this.labelControl_From.Text = "Từ ngày:";
            // 
            // dateEdit_From
            // 
            this.dateEdit_From.Location = new System.Drawing.Point(70, 12);
            this.dateEdit_From.Name = "dateEdit_From";
            this.dateEdit_From.Size = new System.Drawing.Size(110, 20);
            this.dateEdit_From.TabIndex = 0;
            // 
            // labelControl_To
            // 
            this.labelControl_To.Location = new System.Drawing.Point(196, 16);
            this.labelControl_To.Name = "labelControl_To";
            this.labelControl_To.Text = "Đến ngày:";
            // 
            // dateEdit_To
            // 
            this.dateEdit_To.Location = new System.Drawing.Point(258, 12);
            this.dateEdit_To.Name = "dateEdit_To";
            this.dateEdit_To.Size = new System.Drawing.Size(110, 20);
            this.dateEdit_To.TabIndex = 1;
            // 
            // labelControl_File
            // 
            this.labelControl_File.Location = new System.Drawing.Point(12, 45);
            this.labelControl_File.Name = "labelControl_File";
            this.labelControl_File.Text = "File eventlog:";
            // 
            // textEdit_File
            // 
            this.textEdit_File.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_File.Location = new System.Drawing.Point(90, 41);
            this.textEdit_File.Name = "textEdit_File";
            this.textEdit_File.Properties.ReadOnly = true;
            this.textEdit_File.Size = new System.Drawing.Size(559, 20);
            this.textEdit_File.TabIndex = 2;
            // 
            // simpleButton_Browse
            // 
            this.simpleButton_Browse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Browse.Location = new System.Drawing.Point(655, 39);
            this.simpleButton_Browse.Name = "simpleButton_Browse";
            this.simpleButton_Browse.Size = new System.Drawing.Size(90, 23);
            this.simpleButton_Browse.TabIndex = 3;
            this.simpleButton_Browse.Text = "Chọn file...";
            this.simpleButton_Browse.Click += new System.EventHandler(this.simpleButton_Browse_Click);
            // 
            // simpleButton_Compare
            // 
            this.simpleButton_Compare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Compare.Location = new System.Drawing.Point(670, 10);
            this.simpleButton_Compare.Name = "simpleButton_Compare";
            this.simpleButton_Compare.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Compare.TabIndex = 4;
            this.simpleButton_Compare.Text = "Đối chiếu";
            this.simpleButton_Compare.Click += new System.EventHandler(this.simpleButton_Compare_Click);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Exit.Location = new System.Drawing.Point(670, 500);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Exit.TabIndex = 6;
            this.simpleButton_Exit.Text = "Thoát";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Controls.Add(this.xtraTabPage_Eventlog);
            this.xtraTabControl1.Controls.Add(this.xtraTabPage_Book);
            this.xtraTabControl1.Controls.Add(this.xtraTabPage_Message);
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 70);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedIndex = 0;
            this.xtraTabControl1.Size = new System.Drawing.Size(733, 424);
            this.xtraTabControl1.TabIndex = 5;
            // 
            // xtraTabPage_Eventlog
            // 
            this.xtraTabPage_Eventlog.Controls.Add(this.gridControl_Eventlog);
            this.xtraTabPage_Eventlog.Name = "xtraTabPage_Eventlog";
            this.xtraTabPage_Eventlog.Size = new System.Drawing.Size(725, 398);
            this.xtraTabPage_Eventlog.Text = "Eventlog";
            // 
            // xtraTabPage_Book
            // 
            this.xtraTabPage_Book.Controls.Add(this.gridControl_Book);
            this.xtraTabPage_Book.Name = "xtraTabPage_Book";
            this.xtraTabPage_Book.Size = new System.Drawing.Size(725, 398);
            this.xtraTabPage_Book.Text = "Lịch book";
            // 
            // xtraTabPage_Message
            // 
            this.xtraTabPage_Message.Controls.Add(this.memoEdit_Message);
            this.xtraTabPage_Message.Name = "xtraTabPage_Message";
            this.xtraTabPage_Message.Size = new System.Drawing.Size(725, 398);
            this.xtraTabPage_Message.Text = "Thông báo";
            // 
            // gridControl_Eventlog
            // 
            this.gridControl_Eventlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Eventlog.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Eventlog.MainView = this.gridView_Eventlog;
            this.gridControl_Eventlog.Name = "gridControl_Eventlog";
            this.gridControl_Eventlog.Size = new System.Drawing.Size(725, 398);
            this.gridControl_Eventlog.TabIndex = 0;
            this.gridControl_Eventlog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Eventlog});
            // 
            // gridView_Eventlog
            // 
            this.gridView_Eventlog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEventlogDate,
            this.colEventlogBroadcastTime,
            this.colEventlogTapeCode,
            this.colEventlogBroadcastState});
            this.gridView_Eventlog.GridControl = this.gridControl_Eventlog;
            this.gridView_Eventlog.Name = "gridView_Eventlog";
            this.gridView_Eventlog.OptionsBehavior.Editable = false;
            this.gridView_Eventlog.OptionsView.ShowGroupPanel = false;
            // 
            // colEventlogDate
            // 
            this.colEventlogDate.Caption = "Ngày";
            this.colEventlogDate.FieldName = "Date";
            this.colEventlogDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colEventlogDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEventlogDate.Name = "colEventlogDate";
            this.colEventlogDate.Visible = true;
            this.colEventlogDate.VisibleIndex = 0;
            // 
            // colEventlogBroadcastTime
            // 
            this.colEventlogBroadcastTime.Caption = "Giờ phát";
            this.colEventlogBroadcastTime.FieldName = "BroadcastTime";
            this.colEventlogBroadcastTime.Name = "colEventlogBroadcastTime";
            this.colEventlogBroadcastTime.Visible = true;
            this.colEventlogBroadcastTime.VisibleIndex = 1;
            // 
            // colEventlogTapeCode
            // 
            this.colEventlogTapeCode.Caption = "Mã băng";
            this.colEventlogTapeCode.FieldName = "TapeCode";
            this.colEventlogTapeCode.Name = "colEventlogTapeCode";
            this.colEventlogTapeCode.Visible = true;
            this.colEventlogTapeCode.VisibleIndex = 2;
            // 
            // colEventlogBroadcastState
            // 
            this.colEventlogBroadcastState.Caption = "Trạng thái";
            this.colEventlogBroadcastState.FieldName = "BroadcastState";
            this.colEventlogBroadcastState.Name = "colEventlogBroadcastState";
            this.colEventlogBroadcastState.Visible = true;
            this.colEventlogBroadcastState.VisibleIndex = 3;
            // 
            // gridControl_Book
            // 
            this.gridControl_Book.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Book.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Book.MainView = this.gridView_Book;
            this.gridControl_Book.Name = "gridControl_Book";
            this.gridControl_Book.Size = new System.Drawing.Size(725, 398);
            this.gridControl_Book.TabIndex = 0;
            this.gridControl_Book.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Book});
            // 
            // gridView_Book
            // 
            this.gridView_Book.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBookDate,
            this.colBookBroadcastTime,
            this.colBookTapeCode,
            this.colBookProduct,
            this.colBookTapeName,
            this.colBookDuration,
            this.colBookBroadcastState});
            this.gridView_Book.GridControl = this.gridControl_Book;
            this.gridView_Book.Name = "gridView_Book";
            this.gridView_Book.OptionsBehavior.Editable = false;
            this.gridView_Book.OptionsView.ShowGroupPanel = false;
            // 
            // colBookDate
            // 
            this.colBookDate.Caption = "Ngày";
            this.colBookDate.FieldName = "Date";
            this.colBookDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colBookDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBookDate.Name = "colBookDate";
            this.colBookDate.Visible = true;
            this.colBookDate.VisibleIndex = 0;
            // 
            // colBookBroadcastTime
            // 
            this.colBookBroadcastTime.Caption = "Giờ book";
            this.colBookBroadcastTime.FieldName = "BroadcastTime";
            this.colBookBroadcastTime.Name = "colBookBroadcastTime";
            this.colBookBroadcastTime.Visible = true;
            this.colBookBroadcastTime.VisibleIndex = 1;
            // 
            // colBookTapeCode
            // 
            this.colBookTapeCode.Caption = "Mã băng";
            this.colBookTapeCode.FieldName = "TapeCode";
            this.colBookTapeCode.Name = "colBookTapeCode";
            this.colBookTapeCode.Visible = true;
            this.colBookTapeCode.VisibleIndex = 2;
            // 
            // colBookProduct
            // 
            this.colBookProduct.Caption = "Sản phẩm";
            this.colBookProduct.FieldName = "Product";
            this.colBookProduct.Name = "colBookProduct";
            this.colBookProduct.Visible = true;
            this.colBookProduct.VisibleIndex = 3;
            // 
            // colBookTapeName
            // 
            this.colBookTapeName.Caption = "Tên băng";
            this.colBookTapeName.FieldName = "TapeName";
            this.colBookTapeName.Name = "colBookTapeName";
            this.colBookTapeName.Visible = true;
            this.colBookTapeName.VisibleIndex = 4;
            // 
            // colBookDuration
            // 
            this.colBookDuration.Caption = "Thời lượng";
            this.colBookDuration.FieldName = "Duration";
            this.colBookDuration.Name = "colBookDuration";
            this.colBookDuration.Visible = true;
            this.colBookDuration.VisibleIndex = 5;
            // 
            // colBookBroadcastState
            // 
            this.colBookBroadcastState.Caption = "Trạng thái";
            this.colBookBroadcastState.FieldName = "BroadcastState";
            this.colBookBroadcastState.Name = "colBookBroadcastState";
            this.colBookBroadcastState.Visible = true;
            this.colBookBroadcastState.VisibleIndex = 6;
            // 
            // memoEdit_Message
            // 
            this.memoEdit_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Message.Location = new System.Drawing.Point(0, 0);
            this.memoEdit_Message.Name = "memoEdit_Message";
            this.memoEdit_Message.Properties.ReadOnly = true;
            this.memoEdit_Message.Size = new System.Drawing.Size(725, 398);
            this.memoEdit_Message.TabIndex = 0;
            // 
            // CompareEventlogFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_Exit;
            this.ClientSize = new System.Drawing.Size(757, 535);
            this.Controls.Add(this.labelControl_From);
            this.Controls.Add(this.dateEdit_From);
            this.Controls.Add(this.labelControl_To);
            this.Controls.Add(this.dateEdit_To);
            this.Controls.Add(this.labelControl_File);
            this.Controls.Add(this.textEdit_File);
            this.Controls.Add(this.simpleButton_Browse);
            this.Controls.Add(this.simpleButton_Compare);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.simpleButton_Exit);
            this.Name = "CompareEventlogFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Đối chiếu eventlog với lịch book";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Eventlog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Eventlog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Book)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Book)).EndInit();
            this.xtraTabPage_Eventlog.ResumeLayout(false);
            this.xtraTabPage_Book.ResumeLayout(false);
            this.xtraTabPage_Message.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_From;
        private DevExpress.XtraEditors.DateEdit dateEdit_From;
        private DevExpress.XtraEditors.LabelControl labelControl_To;
        private DevExpress.XtraEditors.DateEdit dateEdit_To;
        private DevExpress.XtraEditors.LabelControl labelControl_File;
        private DevExpress.XtraEditors.TextEdit textEdit_File;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Browse;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Compare;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Eventlog;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Book;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Message;
        private DevExpress.XtraGrid.GridControl gridControl_Eventlog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Eventlog;
        private DevExpress.XtraGrid.GridControl gridControl_Book;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Book;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Message;
        private DevExpress.XtraGrid.Columns.GridColumn colEventlogDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEventlogBroadcastTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEventlogTapeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEventlogBroadcastState;
        private DevExpress.XtraGrid.Columns.GridColumn colBookDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBookBroadcastTime;
        private DevExpress.XtraGrid.Columns.GridColumn colBookTapeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBookProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colBookTapeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBookDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colBookBroadcastState;
    }
}
