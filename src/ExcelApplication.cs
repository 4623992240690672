/*
 * Fills a detailed booking report in Excel through COM interop. ExportExcel asks the user for a
 * target path and copies the template there, and ExportExcelFile opens that copy in a hidden Excel
 * instance. It writes header cells, weekday names for the booking month and one row per data row.
 * Rows are grouped under tape header rows that carry SUM formulas, unused template rows are
 * deleted and grand totals are added. The instance members separately wrap an Excel instance
 * opened on a single file.
 */
using System;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Collections;
using System.Runtime.InteropServices;
namespace TVAMS
{
    public class ExcelApplication
    {
        /// <summary>
        /// The template is looked for beside the executing assembly, not in the working directory.
        /// </summary>
        private static string _template = new FileInfo(Assembly.GetExecutingAssembly().Location).Directory.FullName + @"\Template_BangKeChiTiet.xls";
        /// <summary>
        /// First worksheet row written with data; rows above it belong to the template header.
        /// </summary>
        private static int _rowstart = 12;
        public Microsoft.Office.Interop.Excel.Application __Excel;
        public object opt = Type.Missing;
        public string f;
        /// <summary>
        /// Opens the file in a new Excel instance; the properties below act on whatever workbook
        /// and sheet are active there.
        /// </summary>
        public ExcelApplication(string fich)
        {
            
            __Excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            
            __Excel.Workbooks.Open(fich, opt, opt, opt, opt, opt, opt, opt, opt, opt, opt, opt, opt, Missing.Value, Missing.Value);
            
            this.f = fich;

        }
        public bool Visible
        {
            get { return __Excel.Visible; }
            set { __Excel.Visible = value; }
        }
        public Microsoft.Office.Interop.Excel.Workbook nomClasseur
        {
            get { return __Excel.ActiveWorkbook; }
        }
        public Microsoft.Office.Interop.Excel.Worksheet nomFeuil
        {
            get { return (Excel.Worksheet)__Excel.ActiveWorkbook.ActiveSheet; }
        }
        public Microsoft.Office.Interop.Excel.Range Cellules
        {
            get { return nomFeuil.Cells; }
        }

        /// <summary>
        /// Saves and then shows Excel, leaving the instance running for the user.
        /// </summary>
        public void SaveAndOpen()
        {
            this.__Excel.ActiveWorkbook.Save();
            this.__Excel.Visible = true;
        }
        /// <summary>
        /// Closes the active workbook, saving it only when save is true, then quits this Excel
        /// instance.
        /// </summary>
        public void quit(bool save)
        {
            this.__Excel.ActiveWorkbook.Close(save, opt, opt);
            this.__Excel.Quit();
        }
        /// <summary>
        /// Whatever the user picks replaces the fileName argument. A name without ".xls" gets it
        /// appended, so "report" becomes "report.xls", and ".xlsx" names already contain ".xls".
        /// </summary>
        public static void ExportExcel(string fileName, DataTable data)
        {
                SaveFileDialog fileSave = new SaveFileDialog();
                fileSave.ShowDialog();
                if (fileSave.FileName != null)
                    fileName = fileSave.FileName;
                if (fileName.Length > 0 && !fileName.Contains(".xls") && !fileName.Contains(".xlsx")) fileName += ".xls";
                if ((File.Exists(_template)) && (fileName.Length > 0))
                {
                    // An existing file is replaced by a fresh copy of the template.
                    File.Copy(_template, fileName, true);
                        ExportExcelFile(fileName, data);
                }
                    else
                    {
                        // A cancelled dialog leaves an empty file name and ends up at the second
                        // message below.
                        if (!File.Exists(_template))
                        {
                            MessageBox.Show("Không tìm thấy file template " + _template);

                        }
                        else
                            if (fileName.Length < 1)
                            {
                                MessageBox.Show("Filename chưa có! ");
                            }

                    }
            
        }
        /// <summary>
        /// Writes three-letter weekday names in row 10, one column per day, starting at column 12
        /// for day 1. For a 30-day month, columns 12–41 are filled and column 42 gets the weekday
        /// of the next month's first day. Any exception is swallowed, so the export goes on without
        /// the names.
        /// </summary>
        private static void RepareDay(DateTime date, Excel.Worksheet workSheet)
        {
            try
            {
                int mon = date.Month;
                int year = date.Year;
                int days = DateTime.DaysInMonth(year, mon);
                ArrayList alist = new ArrayList(days);
                for (int i = 1; i <= days; i++)
                {
                    DateTime d = new DateTime(year, mon, i);
                    // Enum names are not localized, so this yields "Mon", "Tue" and so on in any
                    // culture.
                    string day = d.DayOfWeek.ToString().Substring(0, 3);
                    workSheet.Cells[10, 11 + i] = day;
                }
                if (days <31)
                {
                    workSheet.Cells[10, 42] = new DateTime(year, mon, 30).AddDays(1).DayOfWeek.ToString().Substring(0, 3);
                }
            }catch
            {}
        }
        public static void ExportExcelFile(string fileName, DataTable data)
        {
            if (data.Rows.Count == 0)
            {
                MessageBox.Show("Không có dữ liệu");
                return;
            }
            if (File.Exists(fileName))
            {
                
                Excel.Application xls = new Excel.ApplicationClass();
                System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                try
                {
                Excel.Workbooks WorkBooks = xls.Workbooks;
                // The culture is switched to en-US on the calling thread and restored at the end.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Excel.Workbook WorkBook = WorkBooks.Open(fileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value
                          );
                Excel.Worksheet workSheet = (Excel.Worksheet)WorkBook.Worksheets[1];
                int col = workSheet.UsedRange.Columns.Count;
                int row = workSheet.UsedRange.Rows.Count;

                // Header values come from the first row; an empty table is turned away above.
                workSheet.Cells[2, 3] = data.Rows[0]["Customer"];
                workSheet.Cells[3, 3] = data.Rows[0]["Product"];
                workSheet.Cells[5, 3] = data.Rows[0]["SP_BookDate"];
                workSheet.Cells[3, 9] = string.Format("{0:dd-MMM-yy}", DateTime.Now);
                ((Excel.Range)workSheet.Cells[7, 3]).Formula = "=C6*F7";
                workSheet.Cells[9, 12] = string.Format("Tháng {0:MM/yyyy}", data.Rows[0]["SP_BookDate"]);

                int rowIndex = _rowstart;
                int rowSum = _rowstart;
                string tape = "null";
                // Rebuilds the booking date from the first row; only its month and year matter to
                // RepareDay.
                DateTime date = new DateTime(Convert.ToInt32(string.Format("{0:yyyy}",data.Rows[0]["SP_BookDate"])), Convert.ToInt32(string.Format("{0:MM}", data.Rows[0]["SP_BookDate"])), Convert.ToInt32(string.Format("{0:dd}", data.Rows[0]["SP_BookDate"])));
                RepareDay(date, workSheet);
                // Rows with the same TapeName must be adjacent, because a new group header is
                // opened each time TapeName differs from the previous row's.
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    // tape starts as a sentinel, so the first row opens the first group.
                    if (data.Rows[i]["TapeName"].ToString().CompareTo(tape) != 0)
                    {
                        workSheet.Cells[rowIndex, 1] = data.Rows[i]["TapeName"];
                        ((Excel.Range)workSheet.Cells[rowIndex, 1]).EntireRow.Font.Bold = true;
                        tape = data.Rows[i]["TapeName"].ToString();
                        // Closes the previous group. Its header row rowSum gets sums over the
                        // detail rows below it. For example, a header at row 12, details in rows
                        // 13–15 and the next tape at row 16 give =SUM(I13:I15).
                        if (i != 0)
                        {
                            ((Excel.Range)workSheet.Cells[rowSum, 9]).Formula = string.Format("=SUM(I{0}:I{1})", rowSum + 1, rowIndex - 1);
                            ((Excel.Range)workSheet.Cells[rowSum, 9]).EntireRow.Font.Bold = true;
                            ((Excel.Range)workSheet.Cells[rowSum, 10]).Formula = string.Format("=SUM(J{0}:J{1})", rowSum + 1, rowIndex - 1);
                            ((Excel.Range)workSheet.Cells[rowSum, 10]).EntireRow.Font.Bold = true;
                            ((Excel.Range)workSheet.Cells[rowSum, 11]).Formula = string.Format("=SUM(K{0}:K{1})", rowSum + 1, rowIndex - 1);
                            ((Excel.Range)workSheet.Cells[rowSum, 11]).EntireRow.Font.Bold = true;
                        }
                        rowSum = rowIndex;
                        rowIndex++;
                    }
                    workSheet.Cells[rowIndex, 1] = data.Rows[i]["SubBlockName"];
                    workSheet.Cells[rowIndex, 2] = data.Rows[i]["Block"];
                    // Column D holds gross divided by a duration factor. For example, gross
                    // 3,000,000 with TapeDur 15 gives a factor of 2/3 and a value of 4,500,000;
                    // TapeDur 120 gives a factor of 4 and a value of 750,000.
                    decimal gross = Convert.ToDecimal(data.Rows[i]["SP_GrossAmount1"]);
                    decimal tapeDur = Convert.ToInt16(data.Rows[i]["TapeDur"]);
                    double tapd = 1;
                    if (tapeDur <= 5) { tapd = (double)1 / 6; } 
                    else if (tapeDur <= 10) { tapd = (double)1 / 3; }
                    else if (tapeDur <= 15) { tapd = (double)2 / 3; }
                    else if (tapeDur <= 20) { tapd = (double)2 / 3; }
                    else if (tapeDur <= 30) { tapd = (double)1; }
                    else if (tapeDur <= 45) { tapd = (double)1.5; }
                    else if (tapeDur <= 60) { tapd = (double)2; }
                    else if (tapeDur <= 90) { tapd = (double)2.5; }
                    else
                    {
                        tapd = (double)tapeDur / 30;
                    }
                    workSheet.Cells[rowIndex, 4] = (double)gross / tapd;
                    workSheet.Cells[rowIndex, 5] = data.Rows[i]["TapeDur"];
                    workSheet.Cells[rowIndex, 6] = data.Rows[i]["GrossAmount"];
                    // The discount is stored as a fraction, so CS_Discount 20 becomes 0.2.
                    workSheet.Cells[rowIndex, 7] = Convert.ToDecimal(data.Rows[i]["CS_Discount"]) / 100;
                    workSheet.Cells[rowIndex, 10] = data.Rows[i]["SpotCount"];
                    // The fields date1…date31 fill columns 12–42, under the weekday names written
                    // by RepareDay.
                    for (int l = 1; l <= 31; l++)
                    {
                        string fieldName = string.Format("date{0}", l);
                        workSheet.Cells[rowIndex, l + 11] = data.Rows[i][fieldName];

                    }
                    workSheet.Cells[rowIndex, 43] = data.Rows[i]["TapeName"];
                    // The last group is closed here, with rowIndex still pointing at its final
                    // detail row, so the range includes that row.
                    if (i == data.Rows.Count - 1)
                    {
                        ((Excel.Range)workSheet.Cells[rowSum, 9]).Formula = string.Format("=SUM(I{0}:I{1})", rowSum + 1, rowIndex);
                        ((Excel.Range)workSheet.Cells[rowSum, 10]).Formula = string.Format("=SUM(J{0}:J{1})", rowSum + 1, rowIndex);
                        ((Excel.Range)workSheet.Cells[rowSum, 11]).Formula = string.Format("=SUM(K{0}:K{1})", rowSum + 1, rowIndex);
                    }
                    rowIndex++;

                }
                // Template rows are deleted from 1012 upward, so the indices of rows still to be
                // deleted do not shift.
                for (int i = 1012; i >= rowIndex; i--)
                {
                    ((Excel.Range)workSheet.Rows[i, Missing.Value]).Delete(Missing.Value);
                }
                ((Excel.Range)workSheet.Cells[rowIndex, 10]).Formula = string.Format("=SUM(J{0}:J{1})/2", _rowstart, rowIndex - 1);
                ((Excel.Range)workSheet.Cells[rowIndex+1,11]).Formula = string.Format("=SUM(K{0}:K{1})/2", _rowstart,rowIndex - 1);
                ((Excel.Range)workSheet.Cells[6, 3]).Formula = string.Format("=K{0}*1.1", rowIndex + 1);
                ((Excel.Range)workSheet.Cells[rowIndex + 2, 11]).Formula = string.Format("=K{0}*1.1", rowIndex + 1);


                WorkBook.Save();
                WorkBook.Close(Missing.Value, Missing.Value, Missing.Value);
                xls.Quit();
                
                MessageBox.Show("Đã xuất dữ liệu ra file " + fileName);
                }
                catch
                {
                    // Alerts are turned off so Quit does not stop at a save prompt. The bare throw
                    // passes the original exception on, and the success message is skipped.
                    xls.DisplayAlerts = false;
                    xls.Quit();
                    throw;
                }
                finally
                {
                    // Runs on both paths: it restores the thread culture and releases the Excel
                    // Application COM object.
                    System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
                    if (Marshal.IsComObject(xls)) Marshal.ReleaseComObject(xls);
                }
            }

        }
    }
}
