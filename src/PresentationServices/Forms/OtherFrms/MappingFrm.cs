/*
 * Reads advertising rows from an Excel sheet into a left grid and lets the user pick a tape in the
 * right grid to fill each row's TVCName before saving. An Excel file is read either by the path
 * button, which requires a channel first, or on Load when FilePath was set beforehand. Both routes
 * run ReadFromExcel to refill the shared _items list and then LoadData to bind _items and a fresh
 * tape list from _uICtrl. Clicking a tape cell copies that tape's Name onto whichever report row
 * is focused. Saving hands _items to _uICtrl, empties it and rebinds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.UIController;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.Sql;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class MappingFrm : Form
    {
        /// <summary>
        /// Supplies the tape list, the already-mapped check and persistence.
        /// </summary>
        UIMappingCtrl _uICtrl = new UIMappingCtrl();
        /// <summary>
        /// Shared by the Excel reader, the click mapping and Save; ReadFromExcel clears and refills
        /// it in place.
        /// </summary>
        IList<TNSReportModel> _items = new List<TNSReportModel>();
        IList<TapeModel> _tapes = new List<TapeModel>();
        IList<DailySchedulerOrderModel> _dailySch= new List<DailySchedulerOrderModel>();
        public MappingFrm()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer code assigns null to both ListFrm
            // properties.
            buttonEditUserCtrl_Chanel.ListFrm = new ChanelListFrm2();
            buttonEditUserCtrl_Tape.ListFrm = new TapeListFrm2();
            openFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            openFileDialog1.DefaultExt = "xls";
        }
        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void buttonEdit_ExcelPath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The channel is checked before the dialog opens because ReadFromExcel filters rows by
            // its code.
            if (string.IsNullOrEmpty(buttonEditUserCtrl_Chanel.EditButtonText))
            {
                XtraMessageBox.Show("Bạn chưa chọn kênh phát");
                return;
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (ReadFromExcel())
                {

                    buttonEdit_ExcelPath.Text = openFileDialog1.FileName;
                    LoadData();
                }
            }
        }
        internal IList<TNSReportModel> Items
        {
            get
            {
                return _items;
            }
            set
            {
                _items = value;
            }
        }

        /// <summary>
        /// Returns false only when there is no path or the workbook cannot be opened. On success,
        /// and also after an error while reading rows, it returns true so the caller binds whatever
        /// rows were collected.
        /// </summary>
        private bool ReadFromExcel()
        {
            string path = openFileDialog1.FileName;
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }
            ApplicationClass newExcelAppclass = new ApplicationClass();
            Workbook activeExcelWorkBook;
            try
            {
                activeExcelWorkBook = newExcelAppclass.Workbooks.
           Open(path, 0, true, 5, "", "", true,
           Microsoft.Office.Interop.Excel.
           XlPlatform.xlWindows, "\t", false, false, 0,
                         true, 1, 0);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Không mở được file");
                return false;
            }
            //get the active workSheet in that workbook
            Microsoft.Office.Interop.Excel.Worksheet activeWorksheet =
            (Microsoft.Office.Interop.Excel.Worksheet)activeExcelWorkBook.ActiveSheet;
            try
            {
                string begin = "B";
                string end = "L";

                _items.Clear();
                // Row 1 is skipped as a header, and reading stops at the first row whose column E
                // is empty.
                for (int i = 2; ((Microsoft.Office.Interop.Excel.Range)activeWorksheet.Cells[i, 5]).Value2 != null; i++)
                {
                    Microsoft.Office.Interop.Excel.Range range = activeWorksheet.get_Range(begin + i.ToString(),
                   end + i.ToString());
                    // The B to L block comes back as a 1-based two-dimensional array, so column
                    // index 1 is B. For example, GetValue(1, 2) is column C, GetValue(1, 7) is
                    // column H and GetValue(1, 10) is column K.
                    System.Array arr = (System.Array)range.Cells.Value;
                    TNSReportModel item = new TNSReportModel();
                    try
                    {
                        item.TV = (string)arr.GetValue(1, 2);
                        item.Campaign = (string)arr.GetValue(1, 5);
                        item.BrandName = (string)arr.GetValue(1, 3);
                        // Keeps a row only when its column C matches the chosen channel's code,
                        // its campaign is not already in _items and _uICtrl does not report the
                        // campaign as mapped. The first row seen for a campaign wins.
                        if (item.TV == ObjectModel.GetCodeFrom( buttonEditUserCtrl_Chanel.EditButtonText) && !IsExsited(item) && !_uICtrl.Mapped(item.Campaign))
                        {
                            item.AdCode = (string)arr.GetValue(1, 6);
                            // The duration cell is cast to double and then truncated, so 30.9
                            // becomes 30.
                            double dur = (double)arr.GetValue(1, 7);
                            item.Dur = (int)dur;
                            item.StartTime = (string)arr.GetValue(1, 8);
                            item.TVCName = "";
                            item.PIB = (string)arr.GetValue(1, 10);
                            _items.Add(item);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                newExcelAppclass.Quit();
                Console.WriteLine(ex.Message);
                return true;
            }
            activeExcelWorkBook.Close(Type.Missing, Type.Missing, Type.Missing);
            newExcelAppclass.Quit();
            gridView_BrandNames.RefreshData();
            return true;
        }

        /// <summary>
        /// Matches on Campaign alone and does a linear scan of _items.
        /// </summary>
        private bool IsExsited(TNSReportModel item)
        {
            foreach (TNSReportModel tempItem in _items)
            {
                if (tempItem.Campaign == item.Campaign)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Setting this before the form shows lets MappingFrm_Load read the file without the
        /// dialog.
        /// </summary>
        public string FilePath
        {
            set
            {
                buttonEdit_ExcelPath.Text = value;
                openFileDialog1.FileName = value;
            }
        }
        public string Chanel
        {
            set
            {
                buttonEditUserCtrl_Chanel.EditButtonText = value;
            }
        }
        private void MappingFrm_Load(object sender, EventArgs e)
        {
            gridView_Products.OptionsView.ShowGroupPanel = false;
            gridView_BrandNames.OptionsView.ShowGroupPanel = false;
            if (!string.IsNullOrEmpty(buttonEdit_ExcelPath.Text))
            {
                if (ReadFromExcel())
                {
                    LoadData();
                }
            }
        }
        public IList<DailySchedulerOrderModel> DailySch
        {
            get
            {
                return _dailySch;
            }
            set
            {
                _dailySch = value;
            }
        }
        /// <summary>
        /// Replaces the tape list on every call, so tapes saved or changed elsewhere appear after
        /// each load or save. All columns in both grids are made read-only.
        /// </summary>
        private void LoadData()
        {
            _tapes = _uICtrl.GetTapes();
            gridControl_Products.DataSource = _tapes;
            for (int i = 0; i < gridView_Products.Columns.Count; i++)
            {
                gridView_Products.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridControl_BrandNames.DataSource = _items;
            for (int i = 0; i < gridView_BrandNames.Columns.Count; i++)
            {
                gridView_BrandNames.Columns[i].OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// GetDataSourceRowIndex turns the focused visual row into a list index, so mapping still
        /// works when the grids are filtered through the auto filter row. When no valid tape row is
        /// focused, tapeName stays empty and the focused report row's TVCName is cleared.
        /// </summary>
        private void gridView2_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            int tapeindex = gridView_Products.GetDataSourceRowIndex(gridView_Products.FocusedRowHandle);
            int brandindex = gridView_BrandNames.GetDataSourceRowIndex(gridView_BrandNames.FocusedRowHandle);
            string tapeName = "";
            if (tapeindex >= 0 && tapeindex < _tapes.Count)
            {
                tapeName = _tapes[tapeindex].Name;
            }
            if (_items.Count > brandindex && brandindex>=0)
            {
                _items[brandindex].TVCName = tapeName;
                gridView_BrandNames.RefreshData();
            }
        }

        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            // Every row in _items is saved, including rows whose TVCName is still empty.
            _uICtrl.Save(_items);
            _items.Clear();
            gridView_BrandNames.RefreshData();
            LoadData();
        }

    }
}
