/*
 * Lists booking schedules in the inherited grid and adds a right-click menu for booking, updating
 * spots, barcode entry and several print commands. Loading and reloading run a search through the
 * controller, map its ObjModels into BookSchedulers and refresh the grid. Each change of focused
 * row copies that row's contract, code, tape, start date, section and channel into the shared
 * CNPSFiltersFrm, so the print items work on whichever row is focused. The Load handler creates
 * the detail form, which InputBarcode later casts to BookSchedulerFrm. Most actions first check a
 * permission flag and show a message when it is missing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using TVAMS.DataMapper;
using TVAMS.PresentationServices.Forms.BookingFrms;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.Forms.Reports;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// Summary description for BookSchedulerListFrm.
    /// <para>version: 1.0</para>
    /// </summary>
    public class BookSchedulerListFrm : ListObjectsFrm
    {

        #region Members
        /// <summary>
        /// Passed unchanged as a filter argument to the daily report query and to the monthly
        /// schedule on the shared filter form.
        /// </summary>
        private const int TAT_CA = -1;

        private IContainer components;
        /// <summary>
        /// Context menu attached to the whole form; its Opening handler cancels it when no data row
        /// is focused, and several of its items start hidden in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem bookLịchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xóaTấtCảSpotToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem bắnBarcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem inCNPSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inLịchNgàyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inLịchThángToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        #endregion

        #region Init
        /// <summary>
        /// Models bound to the grid; the mapper fills this list by ref from the controller's
        /// ObjModels in BindData and RefeshDataSource.
        /// </summary>
        private IList<BookSchedulerModel> BookSchedulers = new List<BookSchedulerModel>();

        public BookSchedulerListFrm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Controller whose Search fills the ObjModels that every load and reload path maps
            // into BookSchedulers.
            _uICtrl = new UIBookSchedulerListCtrl();
            Info = "lịch book";
        }
        #endregion

        #region Function

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base form
        /// cleans up.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bookLịchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.xóaTấtCảSpotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.inCNPSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inLịchThángToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.inLịchNgàyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bắnBarcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.bookLịchToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem1,
            this.xóaTấtCảSpotToolStripMenuItem,
            this.toolStripSeparator2,
            this.inCNPSToolStripMenuItem,
            this.inLịchThángToolStripMenuItem,
            this.toolStripSeparator4,
            this.inLịchNgàyToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripSeparator1,
            this.bắnBarcodeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 270);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // bookLịchToolStripMenuItem
            // 
            this.bookLịchToolStripMenuItem.Name = "bookLịchToolStripMenuItem";
            this.bookLịchToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.bookLịchToolStripMenuItem.Text = "Book lịch";
            this.bookLịchToolStripMenuItem.Click += new System.EventHandler(this.bookLịchToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Text = "Cập nhật spot";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // xóaTấtCảSpotToolStripMenuItem
            // 
            this.xóaTấtCảSpotToolStripMenuItem.Name = "xóaTấtCảSpotToolStripMenuItem";
            this.xóaTấtCảSpotToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.xóaTấtCảSpotToolStripMenuItem.Text = "Xóa spot";
            this.xóaTấtCảSpotToolStripMenuItem.Visible = false;
            this.xóaTấtCảSpotToolStripMenuItem.Click += new System.EventHandler(this.xóaTấtCảSpotToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // inCNPSToolStripMenuItem
            // 
            this.inCNPSToolStripMenuItem.Name = "inCNPSToolStripMenuItem";
            this.inCNPSToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.inCNPSToolStripMenuItem.Text = "In CNPS";
            this.inCNPSToolStripMenuItem.Click += new System.EventHandler(this.inCNPSToolStripMenuItem_Click);
            // 
            // inLịchThángToolStripMenuItem
            // 
            this.inLịchThángToolStripMenuItem.Name = "inLịchThángToolStripMenuItem";
            this.inLịchThángToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.inLịchThángToolStripMenuItem.Text = "In lịch tháng";
            this.inLịchThángToolStripMenuItem.Click += new System.EventHandler(this.inLịchThángToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
            // 
            // inLịchNgàyToolStripMenuItem
            // 
            this.inLịchNgàyToolStripMenuItem.Name = "inLịchNgàyToolStripMenuItem";
            this.inLịchNgàyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.inLịchNgàyToolStripMenuItem.Text = "In lịch ngày";
            this.inLịchNgàyToolStripMenuItem.Visible = false;
            this.inLịchNgàyToolStripMenuItem.Click += new System.EventHandler(this.inLịchNgàyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem2.Text = "In lịch hủy";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem3.Text = "In lịch xóa";
            this.toolStripMenuItem3.Visible = false;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem4.Text = "In lịch bổ sung";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // bắnBarcodeToolStripMenuItem
            // 
            this.bắnBarcodeToolStripMenuItem.Name = "bắnBarcodeToolStripMenuItem";
            this.bắnBarcodeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.bắnBarcodeToolStripMenuItem.Text = "Bắn Barcode";
            this.bắnBarcodeToolStripMenuItem.Visible = false;
            this.bắnBarcodeToolStripMenuItem.Click += new System.EventHandler(this.bắnBarcodeToolStripMenuItem_Click);
            // 
            // BookSchedulerListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "BookSchedulerListFrm";
            this.Load += new System.EventHandler(this.BookSchedulerListFrm_Load);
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

        #endregion
       

        #region override
        /// <summary>
        /// Kept for the form's lifetime so ShowBarcodeFrm and InputBarcode share one barcode window
        /// and its Barcode, RegisterDate and Status values.
        /// </summary>
        BarCodeFrm barcodeFrm = new BarCodeFrm();
        /// <summary>
        /// Shared filter form that row focus changes keep in step with the focused row; the CNPS
        /// and monthly print items read their filters from it.
        /// </summary>
        CNPSFiltersFrm cnps = new CNPSFiltersFrm();


        /// <summary>
        /// Syncs the focused row's code into the filter form before the base edit runs.
        /// </summary>
        protected override void EditRow()
        {
            SetBookToCNPSFilterFrm();
            base.EditRow();
        }

        /// <summary>
        /// Copies the focused row's Code into cnps.Book; does nothing when the handle is negative
        /// or the grid is empty.
        /// </summary>
        private void SetBookToCNPSFilterFrm()
        {
            if (gridView1.FocusedRowHandle >= 0 && gridView1.RowCount > 0)
            {
                cnps.Book = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code").ToString();

            }
        }

        /// <summary>
        /// After the base permission setup, lets the parent form show its barcode button only when
        /// the user may create.
        /// </summary>
        public override void SetupSecurity()
        {
            base.SetupSecurity();
            if (ParentFrm != null)
            {
                ParentFrm.showBarcodeBt(Permission.CanCreate);
            }
        }

        /// <summary>
        /// Columns are looked up by field name, so BookSchedulerModel must expose ContractID,
        /// CreateTime, ModifiedTime and Total. "G" shows the date with long time, and "n0" rounds
        /// to whole numbers with group separators, e.g. 1234567.8 shows as 1,234,568 in an en-US
        /// culture.
        /// </summary>
        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.BookSchedulerModelListCast(_uICtrl.ObjModels, ref BookSchedulers);
            this.gridControl1.DataSource = BookSchedulers;

            this.gridView1.Columns["ContractID"].Visible = false;
            this.gridView1.Columns["CreateTime"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridView1.Columns["CreateTime"].DisplayFormat.FormatString = "G";

            this.gridView1.Columns["ModifiedTime"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridView1.Columns["ModifiedTime"].DisplayFormat.FormatString = "G";

            this.gridView1.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridView1.Columns["Total"].DisplayFormat.FormatString = "n0";
            // Re-reads the focused row after binding so the filter form's book code matches the
            // new data.
            SetBookToCNPSFilterFrm();
        }


        /// <summary>
        /// Only re-maps ObjModels; callers run _uICtrl.Search before it and call
        /// gridView1.RefreshData after it.
        /// </summary>
        protected override void RefeshDataSource()
        {
            Mapper.BookSchedulerModelListCast(_uICtrl.ObjModels, ref BookSchedulers);
        }

        /// <summary>
        /// Requires update rights; opens the booking detail form for the selected ID, then reloads
        /// the list.
        /// </summary>
        private void bookLịchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate)
            {
                XtraMessageBox.Show("Bạn không có quyền book lịch");
                return;
            }
            SetBookToCNPSFilterFrm();
            DetailBookingFrm frmBook = new DetailBookingFrm();
            frmBook.Display(SelectedID);
            ReloadData();
        }

        private void xóaTấtCảSpotToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Search, re-map, then redraw; the spot update and barcode paths repeat this same order
        /// inline.
        /// </summary>
        private void ReloadData()
        {
            _uICtrl.Search(GetSearchString());
            RefeshDataSource();
            this.gridView1.RefreshData();
        }

        private void bắnBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            barcodeFrm.Display(this);
        }

        /// <summary>
        /// Public entry point that opens the barcode window; the handler ignores its null sender
        /// and arguments.
        /// </summary>
        public void ShowBarcodeFrm()
        {
            bắnBarcodeToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Adds a schedule through the detail form from the barcode window's Barcode and
        /// RegisterDate, so DetailFrm must already be a BookSchedulerFrm. On success the list is
        /// reloaded and focus moves to the row whose ID equals the returned bookId; the loop does
        /// not stop early, so the last match wins. Status goes back to the barcode window whether
        /// or not the add succeeded.
        /// </summary>
        public void InputBarcode()
        {
            if (!Permission.CanCreate)
            {
                XtraMessageBox.Show("Bạn không có quyền nhập lịch book");
                return;
            }
            string status = "";
            Guid bookId = Guid.Empty;
            if (((BookSchedulerFrm)DetailFrm).AddBookScheduleFromBarcode(barcodeFrm.Barcode, barcodeFrm.RegisterDate, ref status, ref bookId))
            {
                _uICtrl.Search(GetSearchString());
                RefeshDataSource();
                this.gridView1.RefreshData();
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if ((Guid)gridView1.GetRowCellValue(i, "ID") == bookId)
                        gridView1.FocusedRowHandle = i;
                }
            }
            barcodeFrm.Status = status;
        }

        /// <summary>
        /// Requires print rights; syncs the book code first so the filter form opens on the focused
        /// row.
        /// </summary>
        private void inCNPSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in CNPS");
                return;

            }
            SetBookToCNPSFilterFrm();
            cnps.DisplayCNPS();
        }

        /// <summary>
        /// Builds a new BookSchedulerFrm on every call, passing it this form's BusinessObject and
        /// Info.
        /// </summary>
        public override void LoadDetailFrm()
        {
            DetailFrm = new BookSchedulerFrm();
            DetailFrm.BusinessObject = BusinessObject;
            DetailFrm.Info = Info;
        }

        /// <summary>
        /// Creates the detail form when the form loads, before any barcode input casts it.
        /// </summary>
        private void BookSchedulerListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }

        /// <summary>
        /// Ignores name and returns the schedule status dictionary.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return BookSchedulerModel.GetStatusDictionary();
        }

        /// <summary>
        /// Requires print rights; previews the daily report for the selected code, passing
        /// DateTime.MinValue as the date and TAT_CA as the second filter.
        /// </summary>
        private void inLịchNgàyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }
            LichPhatNgay2 report = new LichPhatNgay2();
            report.DataSource = PrintReports.GetLichphatngay2(DateTime.MinValue,
                                                                 TAT_CA,
                                                                 ObjectModel.GetCodeFrom(SelectedCode));
            report.ShowPreview();
        }

        /// <summary>
        /// DefaultChanel is set on the CNPSFiltersFrm type, so it also reaches the new filter forms
        /// that the other print items create. The section value is ObjectModel.ToCode applied to
        /// the section code with an empty second argument.
        /// </summary>
        protected override void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            base.gridView1_FocusedRowChanged(sender, e);
            // Negative handles are not data rows, so the filters keep their previous values.
            if (e.FocusedRowHandle < 0) return;
            if (gridView1.RowCount > 0)
            {
                cnps.Contract = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ContractCode").ToString();
                cnps.Book = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code").ToString();
                cnps.Tape = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "TapeCode").ToString();
                cnps.BookMonth = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ValidFrom");
                cnps.Section = ObjectModel.ToCode(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ContractSectionCode").ToString(), "");
                CNPSFiltersFrm.DefaultChanel = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ChanelCode").ToString();
            }
        }

        /// <summary>
        /// Requires print rights; prints the monthly schedule using the filters copied from the
        /// focused row.
        /// </summary>
        private void inLịchThángToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch tháng");
                return;
            }
            cnps.DisplayLichPhatSongThang(TAT_CA);
        }

        /// <summary>
        /// Requires update rights; passes the focused row's ValidFrom, ValidToDate and ID to a
        /// modal spot editor and reloads only when it returns OK. The Opening handler keeps the
        /// menu closed unless a row is focused.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate)
            {
                XtraMessageBox.Show("Bạn không có quyền cập nhật spot của lịch book");
                return;
            }
            UpdateSpotsFrm UpdateSpotsFrm = new UpdateSpotsFrm();
            UpdateSpotsFrm.FromDate = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ValidFrom");
            UpdateSpotsFrm.ToDate = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ValidToDate");
            UpdateSpotsFrm.BookID = (Guid)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ID");
            if (UpdateSpotsFrm.ShowDialog() == DialogResult.OK)
            {
                _uICtrl.Search(GetSearchString());
                RefeshDataSource();
                this.gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Cancels the menu when the focused handle is negative, so item handlers can read the
        /// focused row.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            e.Cancel = gridView1.FocusedRowHandle < 0;
        }

        /// <summary>
        /// Requires print rights; uses a new filter form rather than the shared one, so only the
        /// static DefaultChanel carries over from the focused row.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch hủy");
                return;
            }
            CNPSFiltersFrm frm = new CNPSFiltersFrm();
            frm.DisplayPhieuHuyLichPhat();
        }

        /// <summary>
        /// Also uses a fresh filter form, so the focused row's contract and book filters are not
        /// applied.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm frm = new CNPSFiltersFrm();
            frm.DisplayBangThongKeLichXoa();
        }

        /// <summary>
        /// Fresh filter form again; only DefaultChanel reflects the focused row.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm frm = new CNPSFiltersFrm();
            frm.DisplayPhieuBoSung();
        }
        #endregion
    }
}
