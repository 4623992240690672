/*
 * Lists daily broadcast schedules in a grid and drives scheduling, comparison, printing and Excel
 * export from a right-click menu on the focused row. BindData and ReloadItems run a search through
 * the UI controller, copy its ObjModels into the DailySchedules list through the mapper, and show
 * that list in the grid. Every menu action reads the focused row's Date, and most also read its
 * ChanelCode. The context menu will not open while the focused row handle is negative. Scheduling
 * and comparison actions share the _dailySchFrm field and pass a number to its Display method,
 * while print actions build a new report, fill it from PrintReports or CNPSFiltersFrm, and preview
 * or export it. Most actions first check Permission and stop with a message when the right is
 * missing.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using TVAMS.PresentationServices.UIController; 
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataMapper;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.Forms.Reports;
using TVAMS.PresentationServices.Forms.OtherFrms;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using Microsoft.Office.Interop.Excel;

namespace TVAMS.PresentationServices.Forms.ListFrms
{
    public partial class DailyScheduleListFrm : ListObjectsFrm
    {
        /// <summary>
        /// Order form shared by the scheduling and comparison handlers; it is created along with
        /// this list form, and most handlers replace it only when they find it disposed, while the
        /// actual-broadcast comparison handler always replaces it.
        /// </summary>
        private DailySchedulerOrderFrm _dailySchFrm = new DailySchedulerOrderFrm();
        /// <summary>
        /// Rows shown in the grid; BindData, RefeshDataSource and ReloadItems refill it from the
        /// controller's ObjModels through the mapper, and it is passed by ref, so the mapper may
        /// replace the instance.
        /// </summary>
        private IList<DailyScheduleModel> DailySchedules = new List<DailyScheduleModel>();
        /// <summary>
        /// Category values passed to PrintReports by the menu items labelled "Quảng cáo" (0),
        /// "Quảng bá" (1) and "Tất cả" (-1).
        /// </summary>
        private const int QUANG_CAO = 0;
        private const int QUANG_BA = 1;
        private const int TAT_CA = -1;
        
            

        public DailyScheduleListFrm()
        {
            InitializeComponent();
            // Every search goes through the controller set here, and UCCtrl casts it back; Info is
            // later copied onto the detail form by LoadDetailFrm.
            this._uICtrl = new UIDailyScheduleListCtrl();            
            this.Info = "lịch phát hằng ngày";
            
        }
      
        /// <summary>
        /// Searches with the current search string, maps the controller's ObjModels into
        /// DailySchedules and binds that list to the grid; ReloadItems repeats the first two steps
        /// but only refreshes the view.
        /// </summary>
        protected override void BindData()
        {
            this._uICtrl.Search(GetSearchString());
            TVAMS.DataMapper.Mapper.DailyScheduleModelListCast(this._uICtrl.ObjModels, ref DailySchedules);            
            this.gridControl1.DataSource = this.DailySchedules;
        }

        /// <summary>
        /// Re-maps the controller's current ObjModels without searching again and without touching
        /// the grid binding.
        /// </summary>
        protected override void RefeshDataSource()
        {
            TVAMS.DataMapper.Mapper.DailyScheduleModelListCast(this._uICtrl.ObjModels, ref DailySchedules);           
        }

        /// <summary>
        /// Date of the focused grid row; the unboxing cast needs the Date cell to hold a DateTime,
        /// and handlers reach it only after the context menu has opened with a non-negative focused
        /// handle.
        /// </summary>
        public DateTime SelectedDate{
            get{
                return (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date"); 
            }
        }
        /// <summary>
        /// Channel code of the focused row, taken from the ChanelCode cell through
        /// ObjectModel.GetCodeFrom; it is passed to Display and to the Mẫu 1, Print and Excel
        /// reports.
        /// </summary>
        public string SelectedChanelCode
        {
            get
            {
                return ObjectModel.GetCodeFrom((string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ChanelCode"));
            }
        }
        private void sắpLịchPhátSóngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Scheduling needs update rights; without them the handler shows a message and leaves
            // the order form untouched.
            if (!Permission.CanUpdate)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền sắp lịch phát sóng");
                return;
            }

            // AdType matches the menu items: 0 for this item, 1 for Key logo, 2 for Bảng chữ, 3
            // for Popup.
            // A closed order form is disposed, so the next use makes a new one.
            if (_dailySchFrm.IsDisposed) _dailySchFrm = new DailySchedulerOrderFrm();
            this._dailySchFrm.AdType = 0;
            // The third Display argument is 0 in every scheduling item, 1 in the actual-broadcast
            // comparison item and 2 in the event-log comparison item.
            _dailySchFrm.Display(this.SelectedDate , this.SelectedChanelCode , 0);
            // Re-runs the search after Display returns, so the grid shows the schedule as it
            // stands at that point.
            ReloadItems();
        }

        /// <summary>
        /// Searches again with the current search string, re-maps the results into DailySchedules
        /// and refreshes gridView1 instead of rebinding the data source.
        /// </summary>
        private void ReloadItems()
        {
            _uICtrl.Search(this.GetSearchString());
            TVAMS.DataMapper.Mapper.DailyScheduleModelListCast(_uICtrl.ObjModels, ref this.DailySchedules);
            this.gridView1.RefreshData();
        }

        /// <summary>
        /// Typed view of _uICtrl; the cast holds because the constructor sets the field to a
        /// UIDailyScheduleListCtrl.
        /// </summary>
        private UIDailyScheduleListCtrl UCCtrl
        {
            get { return (UIDailyScheduleListCtrl)this._uICtrl; }
        }

        private void đốiChiếuVớiThựcPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền đối chiếu Event log");
                return;
            }

            // Unlike the other order-form handlers, this one always replaces the shared form with
            // a new one instead of reusing an undisposed instance, and it neither sets AdType nor
            // reloads the grid afterwards.
            _dailySchFrm = new DailySchedulerOrderFrm();
            _dailySchFrm.Display(this.SelectedDate, this.SelectedChanelCode, 1);
        }

        private void đốiChiếuVớiEventlogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền đối chiếu Event log");
                return;
            }

            // Reuses the shared form unless it has been disposed and passes 2 as the third
            // argument; the grid is not reloaded afterwards.
            if (_dailySchFrm.IsDisposed) _dailySchFrm = new DailySchedulerOrderFrm();
            _dailySchFrm.Display(this.SelectedDate, this.SelectedChanelCode, 2);
        }

        private void inLịchPhátNgàyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clicking this parent item calls the Print override; its three sub-items, which use
            // LichPhatNgay2, are hidden in the designer.
            this.Print();
        }

        private void quảngCáoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }


            // These reports use LichPhatNgay2 filled from GetLichphatngay2 with "" in place of
            // SelectedChanelCode; the three sub-items differ only in the category they pass.
            LichPhatNgay2 _rpLichphatngay = new LichPhatNgay2();
            // Reads the same cell as SelectedDate, but directly from the grid.
            DateTime date = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            _rpLichphatngay.Date = date;
            // QUANG_CAO (0) selects the category shown by the "Quảng cáo" item.
            _rpLichphatngay.DataSource = PrintReports.GetLichphatngay2(date, QUANG_CAO, "");
            _rpLichphatngay.ShowPreview();
        }

        private void quảngBáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }

            LichPhatNgay2 _rpLichphatngay = new LichPhatNgay2();
            DateTime date = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            _rpLichphatngay.Date = date;
            _rpLichphatngay.DataSource = PrintReports.GetLichphatngay2(date, QUANG_BA, "");
            _rpLichphatngay.ShowPreview();
        }

        private void tấtCảToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }

            LichPhatNgay2 _rpLichphatngay = new LichPhatNgay2();
            DateTime date = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            _rpLichphatngay.Date = date;
            // TAT_CA (-1) is the category passed by the "Tất cả" item.
            _rpLichphatngay.DataSource = PrintReports.GetLichphatngay2(date, TAT_CA, "");
            _rpLichphatngay.ShowPreview();
        }

        private void inLịchPhátNgàyĐàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clicking this parent item prints through PrintDailySch; its sub-items are hidden in
            // the designer.
            this.PrintDailySch();
        }

        /// <summary>
        /// Checks print rights, then previews rptLichphatngay_Jalvilia for the focused date and
        /// channel with TAT_CA; tấtCảToolStripMenuItem1_Click builds the same report.
        /// </summary>
        private void PrintDailySch()
        {
            if (!Permission.CanPrintReport)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }


            rptLichphatngay_Jalvilia  _rpLichphatngay = new rptLichphatngay_Jalvilia ();
            DateTime date = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            _rpLichphatngay.Date = date;
            _rpLichphatngay.DataSource = PrintReports.GetLichphatngay(date, TAT_CA, this.SelectedChanelCode);
            _rpLichphatngay.ShowPreview();            
        }

        private void quảngCáoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }

            // For the single-category "Mẫu 1" items, this uses rptLichphatngay2_Jalvilia. The "Tất
            // cả" item and PrintDailySch use rptLichphatngay_Jalvilia.
            rptLichphatngay2_Jalvilia _rpLichphatngay = new rptLichphatngay2_Jalvilia();
            DateTime date = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            _rpLichphatngay.Date = date;
            // QUANG_CAO (0) limits the report to that category for the focused channel.
            _rpLichphatngay.DataSource = PrintReports.GetLichphatngay(date, QUANG_CAO , this.SelectedChanelCode);
            _rpLichphatngay.ShowPreview();
        }

        private void quảngBáToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }

            rptLichphatngay2_Jalvilia _rpLichphatngay = new rptLichphatngay2_Jalvilia();
            DateTime date = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            _rpLichphatngay.Date = date;
            // Same report as the Quảng cáo item, with QUANG_BA (1) as the category.
            _rpLichphatngay.DataSource = PrintReports.GetLichphatngay(date, QUANG_BA, this.SelectedChanelCode);
            _rpLichphatngay.ShowPreview();
        }

        private void tấtCảToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }

            rptLichphatngay_Jalvilia _rpLichphatngay = new rptLichphatngay_Jalvilia();
            DateTime date = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            _rpLichphatngay.Date = date;
            _rpLichphatngay.DataSource = PrintReports.GetLichphatngay(date, TAT_CA, this.SelectedChanelCode);
            _rpLichphatngay.ShowPreview();
        }

        /// <summary>
        /// Creates the detail form only on the first call and hands it this form's BusinessObject
        /// and Info; later calls return without touching the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (this.DetailFrm == null)
            {
                DetailFrm = new DailyScheduleFrm();
                DetailFrm.BusinessObject = this.BusinessObject;
                DetailFrm.Info = this.Info;
            }            
        }

        private void DailyScheduleListFrm_Load(object sender, EventArgs e)
        {
            // Sets up DetailFrm as soon as the form loads.
            this.LoadDetailFrm();
        }

        /// <summary>
        /// Ignores name and always returns the status dictionary from DailyScheduleModel.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return DailyScheduleModel.GetStatusDictionary();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels opening while the focused row handle is negative, such as when no row is
            // focused, so menu handlers that read the focused row's cells run only with a handle
            // of zero or more.
            e.Cancel = (gridView1.FocusedRowHandle < 0);
        }

        /// <summary>
        /// Same flow as the broadcast-scheduling item with AdType 1; the Bảng chữ and Popup items
        /// differ only in AdType (2 and 3).
        /// </summary>
        private void keyLogoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền sắp lịch phát sóng");
                return;
            }

            if (_dailySchFrm.IsDisposed) _dailySchFrm = new DailySchedulerOrderFrm();
            this._dailySchFrm.AdType = 1;
            _dailySchFrm.Display(this.SelectedDate, this.SelectedChanelCode, 0);
            ReloadItems();
        }

        private void bảngChữToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền sắp lịch phát sóng");
                return;
            }

            if (_dailySchFrm.IsDisposed) _dailySchFrm = new DailySchedulerOrderFrm();
            this._dailySchFrm.AdType = 2;
            _dailySchFrm.Display(this.SelectedDate, this.SelectedChanelCode, 0);
            ReloadItems();
        }

        private void popupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền sắp lịch phát sóng");
                return;
            }
            if (_dailySchFrm.IsDisposed) _dailySchFrm = new DailySchedulerOrderFrm();
            this._dailySchFrm.AdType = 3;
            _dailySchFrm.Display(this.SelectedDate, this.SelectedChanelCode, 0);
            ReloadItems();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Previews the slip data for the focused date with ShowPreviewDialog, which is modal,
            // unlike the ShowPreview calls elsewhere; the channel code is not used.
            DateTime date =  (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            DataSet data = PrintReports.GetPhieuHuyLichPhatSong(date);
            PhieuHuyLichPhatSong _psHuyLichPhatSong = new PhieuHuyLichPhatSong();
            _psHuyLichPhatSong.DataSource = data ;
            _psHuyLichPhatSong.ShowPreviewDialog();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The hidden "In lịch popup", "In lịch trailer" and "In lịch key logo" items pass 3, 7
            // and 1 to PrintLichQuangBa.
            this.PrintLichQuangBa(3);
        }

        /// <summary>
        /// Gets the data for adType and the focused date from a CNPSFiltersFrm created just for
        /// this call, then previews it in rptPopup; Style is set to "popup" whatever adType is.
        /// </summary>
        private void PrintLichQuangBa(int adType)
        {
            CNPSFiltersFrm filter = new CNPSFiltersFrm();
            DataSet data = filter.GetLichQuangBa(adType,
                (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date"));

            rptPopup _psLichQuangBa = new rptPopup();
            _psLichQuangBa.Style = "popup";
            _psLichQuangBa.DataSource = data;
            _psLichQuangBa.ShowPreview();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.PrintLichQuangBa(7);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.PrintLichQuangBa(1);
        }

        /// <summary>
        /// Overrides the base print with the "Mẫu 1" layout rptLichphatngay2_Jalvilia for all
        /// categories on the focused date and channel.
        /// </summary>
        public override void Print()
        {
            rptLichphatngay2_Jalvilia _rpLichphatngay = new rptLichphatngay2_Jalvilia();
            DateTime date = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            _rpLichphatngay.Date = date;
            _rpLichphatngay.DataSource = PrintReports.GetLichphatngay(date, TAT_CA, this.SelectedChanelCode);
            _rpLichphatngay.ShowPreview();   
        }

        private void xuấtExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Builds the same report as Print but exports it instead of previewing; the data is
            // fetched before the save dialog opens, so cancelling still costs that query.
            rptLichphatngay2_Jalvilia _rpLichphatngay = new rptLichphatngay2_Jalvilia();
            DateTime date = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            _rpLichphatngay.Date = date;
            _rpLichphatngay.DataSource = PrintReports.GetLichphatngay(date, TAT_CA, this.SelectedChanelCode);

            SaveFileDialog svfile = new SaveFileDialog();
            svfile.Title = "Chọn đường dẫn để lưu file excel xuất ra";
            svfile.Filter = "Excel files (*.xls)|*.xls";
            svfile.DefaultExt = "xls";
            // Suggests a name from the focused date, zero-padded: day 5 of month 3 gives "Lich QC
            // 05.03." followed by the four-digit year, and DefaultExt supplies .xls.
            svfile.FileName += string.Format("Lich QC {0:dd}.{0:MM}.{0:yyyy}", date);

            // Cancelling the dialog ends the handler without exporting.
            if (svfile.ShowDialog() != DialogResult.OK)
                return;

            XlsExportOptions xlsOpts = new XlsExportOptions();
            // Text mode writes cell values as the text shown in the report rather than as typed
            // Excel values.
            xlsOpts.TextExportMode = TextExportMode.Text;

            _rpLichphatngay.ExportToXls(svfile.FileName, xlsOpts);
            

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Bạn có muốn xem file vừa được lưu xuống", "Xem file",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The saved path is checked before opening, and a missing file gets its own error
                // naming the path.
                if (File.Exists(svfile.FileName))
                {
                    try
                    {
                        // The path is quoted so names with spaces reach Excel as one argument; any
                        // failure to start Excel falls to the catch below.
                        Process.Start("Excel", string.Format("\"{0}\"", svfile.FileName));
                    }
                    catch (System.Exception)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            string.Format("Không thể mở file bằng Excel, bạn vui lòng kiểm tra lại ứng dụng Excel"),
                            "Không thể mở file",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        string.Format("Không thể mở file. Bạn vui lòng kiểm tra lại file theo đường dẫn: {0}", svfile.FileName),
                            "Không tìm thấy file",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

    }
}
