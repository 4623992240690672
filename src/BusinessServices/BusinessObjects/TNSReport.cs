/*
 * Reads the active sheet of an Excel workbook through Office interop and turns each row whose
 * channel cell matches a given code into a TNSReportModel. GetList calls ReadFromExcel, which
 * opens the file read-only, clears the static _items list, walks down the rows from row 2 and
 * appends one model for each matching row. When opening or reading throws, ReadFromExcel quits
 * Excel, shows a message box and returns false. GetList then answers with a fresh empty list
 * instead of _items.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using TVAMS.PresentationServices.ViewObjects;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;


namespace TVAMS.BusinessServices.BusinessObjects
{
    class TNSReport: BusinessObject
    {

        /// <summary>
        /// Returns the shared static list itself; each read clears and refills it, which also
        /// changes lists returned earlier. An empty path, a failed open or a row that cannot be
        /// read gives an empty list instead.
        /// </summary>
        public static System.Collections.Generic.IList<TVAMS.PresentationServices.ViewObjects.TNSReportModel> GetList(string filePath, string chanelCode) 
        {
            if (!ReadFromExcel(filePath, chanelCode))
                return new List<TNSReportModel>();
            return _items;
        }

        /// <summary>
        /// Shared by every call of GetList; only ReadFromExcel clears and fills it.
        /// </summary>
        static System.Collections.Generic.IList<TNSReportModel> _items =  new List<TNSReportModel>() ;

        static bool ReadFromExcel(string filePath, string channelCode)
        {
            // A null or empty path returns false before any Excel instance is started.
            if (string.IsNullOrEmpty(filePath))
                return false;
            Workbook excelBook;
            Microsoft.Office.Interop.Excel.ApplicationClass excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();

            try
            {
                // The third argument opens the workbook read-only.
                excelBook = excelApp.Workbooks.Open(filePath, 0, true, 5, "", "", true, XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            }
            catch (Exception)
            {
                excelApp.Quit();
                DevExpress.XtraEditors.XtraMessageBox.Show("Không mở được file");
                return false;
            }
          
            // Only the sheet that is active when the file opens is read.
            Worksheet wSheet = (Worksheet)((_Workbook)excelBook).ActiveSheet;
           
            try
            {
                string colStart = "B";
                string colEnd = "L";
                _items.Clear();
                // Row 1 is skipped. Reading stops at the first row whose column E cell is empty,
                // even if rows below it hold data.
                for (int i = 2; ((Range)((_Worksheet)wSheet).Cells[i, 5]).Value2 != null; i++)
                {
                    // Cells B to L of row i come back as a 1-based array with one row and eleven
                    // columns, so array column n is sheet column B plus n-1: 2 is C, 4 is E, 9 is
                    // J.
                    Range r = ((_Worksheet)wSheet).get_Range(string.Format(colStart + i), string.Format(colEnd + i));
                    System.Array ar = (System.Array)r.Cells.get_Value(System.Reflection.Missing.Value);
                    // Rows with an empty F or G cell are skipped, and the rest are kept only when
                    // column C equals channelCode, ignoring case. A blank C cell or a null
                    // channelCode throws here, and the catch turns the whole read into a failure.
                    if(ar.GetValue(1, 5) != null && ar.GetValue(1, 6)!=null)
                    if (channelCode.ToLower().Equals(ar.GetValue(1, 2).ToString().ToLower()))
                    {
                        TNSReportModel nsReport = new TNSReportModel();
                        nsReport.TV = (string)ar.GetValue(1, 2);
                        nsReport.Campaign = (string)ar.GetValue(1, 5);
                        nsReport.BrandName = (string)ar.GetValue(1, 7);
                        nsReport.AdCode = (string)ar.GetValue(1, 8);
                        // Column E is parsed as an int through its text, so 30 works while 30.5
                        // throws.
                        nsReport.Dur = int.Parse(ar.GetValue(1, 4).ToString());
                        // TVCName and BroadcastStatus get the same fixed values for every row.
                        nsReport.TVCName = "";
                        nsReport.BroadcastStatus = 1;
                        nsReport.PIB = (string)ar.GetValue(1, 9);
                        _items.Add(nsReport);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows added before the failure stay in _items, but GetList does not hand them back.
                excelApp.Quit();
                System.Console.WriteLine(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show("Không đọc được file: chi tiết lỗi: " + ex.Message);
                return false;
            }
            ((_Workbook)excelApp.ActiveWorkbook).Close(Type.Missing, Type.Missing, Type.Missing);           
            // The workbook is closed just above before Excel quits; the two failure paths only
            // call Quit.
            excelApp.Quit();
            return true;
        }
        
    }
}
