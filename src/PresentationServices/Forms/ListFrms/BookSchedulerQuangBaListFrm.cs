/*
 * Lists booking schedules in a grid and offers right-click actions for booking, updating spots,
 * printing reports and entering schedules by barcode. Data flows from the UI controller's Search
 * into its ObjModels, then through Mapper into the BookSchedulers list that the grid shows. After
 * any change the code repeats Search, RefeshDataSource and gridView1.RefreshData in that order.
 * Each focus change copies the focused row's contract, book, tape, month, section and channel into
 * the shared cnps filter form, so its print actions start from the selected booking.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices;
using TVAMS.DataMapper;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.Forms.BookingFrms;
using TVAMS.PresentationServices.Forms.Reports;
namespace TVAMS.PresentationServices.Forms.ListFrms
{
    public partial class BookSchedulerQuangBaListFrm : TVAMS.PresentationServices.Forms.ListObjectsFrm
    {
        /// <summary>
        /// Sentinel passed as a filter argument to the monthly and daily report calls.
        /// </summary>
        private const int TAT_CA = -1;
        /// <summary>
        /// Filled by Mapper from the controller's models. BindData binds it to the grid, and later
        /// refreshes refill it through the same variable.
        /// </summary>
        IList<BookSchedulerModel> BookSchedulers = new List<BookSchedulerModel>();
        /// <summary>
        /// One barcode form is kept for the form's lifetime, so InputBarcode can read its Barcode
        /// and RegisterDate and write its Status back.
        /// </summary>
        private TVAMS.PresentationServices.Forms.DetailFrms.BarCodeFrm barcodeFrm = new BarCodeFrm();
        public BookSchedulerQuangBaListFrm()
        {
            // Designer controls must exist before the controller and the detail form are set up.
            this.InitializeComponent();
            _uICtrl = new TVAMS.PresentationServices.UIController.UIBookSchedulerQuangBaListCtrl();
            this.DetailFrm = new BookSchedulerFrm();
            Info = "lịch book quảng bá";
        }
        
        /// <summary>
        /// Runs the controller search with the current search string, maps the results into
        /// BookSchedulers and binds that list to the grid.
        /// </summary>
        protected override void BindData()
        {

            _uICtrl.Search(this.GetSearchString());
            Mapper.BookSchedulerModelListCast(_uICtrl.ObjModels, ref BookSchedulers);
            gridControl1.DataSource = BookSchedulers;
        }

        /// <summary>
        /// Only remaps the models. Callers must run Search before it and refresh the grid view
        /// after it, as ReloadData does.
        /// </summary>
        protected override void RefeshDataSource()
        {
            Mapper.BookSchedulerModelListCast(_uICtrl.ObjModels, ref BookSchedulers);
        }

        /// <summary>
        /// Public entry point that opens the barcode form. It passes nulls because the handler
        /// ignores its arguments.
        /// </summary>
        public void ShowBarcodeFrm()
        {
            this.bắnBarcodeToolStripMenuItem_Click(null, null);
        }
        
        private void bookLịchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate)
            {
                XtraMessageBox.Show("Bạn không có quyền book lịch");
                return;
            }
            // Opens the booking detail for the selected ID. The list is then reloaded whatever
            // happened in that form.
            DetailBookingFrm frm = new DetailBookingFrm();
            frm.Display(SelectedID);
            ReloadData();
        }

        private void xóaTấtCảSpotToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Searches again, remaps and repaints the grid. Skipping the search would only remap stale
        /// models.
        /// </summary>
        private void ReloadData()
        {
            _uICtrl.Search(this.GetSearchString());
            RefeshDataSource();
            gridView1.RefreshData();
        }
        private void bắnBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            barcodeFrm.Display(this);
        }

        public void InputBarcode()
        {
            if (!Permission.CanCreate)
            {
                XtraMessageBox.Show("Bạn không có quyền nhập lịch book");
                return;
            }
            String status = "";
            Guid id = Guid.Empty;
            // The DetailFrm cast holds because the constructor and LoadDetailFrm only assign
            // BookSchedulerFrm. The call reports success and fills status and id through ref.
            if (((BookSchedulerFrm)DetailFrm).AddBookScheduleFromBarcode(barcodeFrm.Barcode, barcodeFrm.RegisterDate, ref status, ref id))
            {
                _uICtrl.Search(this.GetSearchString());
                RefeshDataSource();
                gridView1.RefreshData();
                // Scans every row and focuses the one whose ID matches the new booking. With no
                // break, the last match wins.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if ((Guid)gridView1.GetRowCellValue(i, "ID") == id)
                    {
                        gridView1.FocusedRowHandle = i;
                    }
                }
            }
            // Status is written back even on failure, so the barcode form always receives the
            // outcome.
            barcodeFrm.Status = status;
        }
        
        /// <summary>
        /// Creates the detail form only when none exists. The constructor already sets one, so on
        /// Load this is normally a no-op.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new BookSchedulerFrm();
                DetailFrm.BusinessObject = this.BusinessObject;
                DetailFrm.Info = this.Info;
            }
        }
        private void BookSchedulerQuangBaListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }

        /// <summary>
        /// Ignores name and returns the status dictionary for every lookup.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return BookSchedulerModel.GetStatusDictionary();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in CNPS");
                return;
            }
            cnps.DisplayCNPS();
        }
        /// <summary>
        /// Shared filter form whose fields gridView1_FocusedRowChanged keeps in step with the
        /// focused row.
        /// </summary>
        private TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm cnps = new CNPSFiltersFrm();

        private void inLịchNgàyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }
            DevExpress.XtraReports.UI.XtraReport rpt = new LichPhatNgay2();
            // Passes DateTime.MinValue and TAT_CA, with the code extracted from SelectedCode, to
            // build the daily report data.
            rpt.DataSource = TVAMS.PresentationServices.Forms.Reports.PrintReports.GetLichphatngay2(DateTime.MinValue, TAT_CA, TVAMS.PresentationServices.ViewObjects.ObjectModel.GetCodeFrom(SelectedCode));
            rpt.ShowPreview();

        }

        protected override void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            base.gridView1_FocusedRowChanged(sender, e);
            // Negative handles mean no data row is focused, so nothing is copied in that case.
            if (this.gridView1.FocusedRowHandle >= 0)
            {
                cnps.Contract = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ContractCode").ToString();
                cnps.Book = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Code").ToString();
                cnps.Tape = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "TapeCode").ToString();
                cnps.BookMonth = (DateTime)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ValidFrom");
                cnps.Section = TVAMS.PresentationServices.ViewObjects.ObjectModel.ToCode(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ContractSectionCode").ToString(),"");
                // DefaultChanel is static, so this channel also applies to the new CNPSFiltersFrm
                // instances created by the other print handlers.
                TVAMS.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm.DefaultChanel = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ChanelCode").ToString();
            }
        }

        private void inLịchThángToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch tháng");
                return;
            }
            cnps.DisplayLichPhatSongThang(TAT_CA);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate)
            {
                XtraMessageBox.Show("Bạn không có quyền cập nhật spot của lịch book");
                return;
            }
            UpdateSpotsFrm frm = new UpdateSpotsFrm();
            // Reads the focused row. The menu's Opening handler cancels when no row is focused, so
            // a row exists here when the item is clicked.
            frm.FromDate = (DateTime)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ValidFrom");
            frm.ToDate = (DateTime)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ValidToDate");
            frm.BookID = (Guid)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ID");
            // The list is refreshed only when the dialog returns OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _uICtrl.Search(this.GetSearchString());
                RefeshDataSource();
                gridView1.RefreshData();
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Cancels the menu when no data row is focused, which keeps every menu action away
            // from a missing row.
            e.Cancel = this.gridView1.FocusedRowHandle < 0;
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Uses a fresh filter form rather than the shared cnps, so only the static
            // DefaultChanel carries over from the selected row.
            CNPSFiltersFrm cnps = new CNPSFiltersFrm();
            cnps.DisplayPhieuBoSung();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm cnps = new CNPSFiltersFrm();
            cnps.DisplayBangThongKeLichXoa();            
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch hủy");
                return;
            }
            CNPSFiltersFrm cnps = new CNPSFiltersFrm();
            cnps.DisplayPhieuHuyLichPhat();            
        }

        
    }
}
