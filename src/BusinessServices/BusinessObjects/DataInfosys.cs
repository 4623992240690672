/*
 * Reads rows from an Excel workbook through Office interop into a list of DataInfosysDTO objects.
 * ReadFromExcel opens the file read-only and walks each worksheet except the two named ones. For
 * each sheet it takes a target from row 3 and a market from row 1, then reads rows from row 5 down
 * until column D is empty. Errors while reading a sheet are appended to the caller's msg text
 * instead of being thrown, and Excel is quit before the method returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
using BusinessObjects;
using BusinessObjects.BusinessRules;

namespace TVAMS.BusinessServices.BusinessObjects
{
    class DataInfosys
    {
       
      
        /// <summary>
        /// msg is both input and output: its existing text is kept and read errors are appended
        /// after it. A null or empty path returns an empty list without starting Excel.
        /// </summary>
        public static IList<DataInfosysDTO> ReadFromExcel(string filePath, ref string msg)
        {
            IList<DataInfosysDTO> datas = new List<DataInfosysDTO>();
            StringBuilder error = new StringBuilder(msg);
            if (string.IsNullOrEmpty(filePath))
            {
                return datas;
            }
            // Both return statements after this point call Quit on this Excel instance.
            ApplicationClass excelApp = new ApplicationClass();
            //Get file excel
            Microsoft.Office.Interop.Excel.Workbook xWB = null;
            try
            {
                // The third argument opens the workbook read-only. If opening fails, a message box
                // is shown and the empty list is returned, and nothing is written to msg.
                xWB = excelApp.Workbooks.Open(filePath, 0, true, 5, "", "", true, XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            }
            catch (Exception)
            {
                excelApp.Quit();
                XtraMessageBox.Show("Không mở được file");
                return datas;
            }
            //Read from excel
            for (int i = 1; i <= xWB.Sheets.Count; i++)
            {
                // Interop sheet indexes are 1-based, which is why the loop runs from 1 through
                // Count.
                Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)xWB.Sheets[i];
                if (ws.Name != "Technical Card" && ws.Name != "Crosstab")
                {
                    
                    // row is declared outside the try so that the catch can report the row that
                    // failed.
                    int row = 5;
                    try
                    {
                        string cStart = "A";
                        string cEnd = "L";
                        Microsoft.Office.Interop.Excel.Range rdes;
                        Object[,] arrDes;
                        rdes = ws.get_Range(cStart + "3", cEnd + "3");
                        // get_Value on a multi-cell range returns a 1-based two-dimensional array,
                        // so GetValue(1, 5) is column E of row 3.
                        arrDes = (Object[,])rdes.Cells.get_Value();
                        string target = Convert.ToString(arrDes.GetValue(1, 5).ToString());
                        rdes = ws.get_Range(cStart + "1", cEnd + "1");
                        arrDes = (Object[,])rdes.Cells.get_Value();
                        // Market is the text of A1 with its first 9 and last 7 characters removed;
                        // a 25-character cell leaves characters 9 through 17. A cell shorter than
                        // 16 characters, or an empty one, makes this throw, which skips the whole
                        // sheet.
                        string market = Convert.ToString(arrDes.GetValue(1, 1).ToString()).Substring(9);
                        market = market.Substring(0, market.Length - 7);                        
                        // Reading stops at the first row whose column D is empty. A row whose code
                        // is N/A is read and then dropped.
                        while (((Range)ws.Cells[row, 4]).Value2 != null)
                        {
                            Microsoft.Office.Interop.Excel.Range r;
                            Object[,] arr;
                            r = ws.get_Range(cStart + row, cEnd + row);
                            arr = (Object[,])r.Cells.get_Value();
                            DataInfosysDTO data = new DataInfosysDTO();
                            data.Date = Convert.ToDateTime(arr.GetValue(1, 2).ToString());
                            // Column D is cast directly to string, so a numeric value in that cell
                            // throws here.
                            data.AdCode = (string)arr.GetValue(1, 4);
                            if (data.AdCode != "N/A")
                            {
                                data.GRP = Convert.ToDecimal(arr.GetValue(1, 5).ToString());
                                data.Campaign = (string)arr.GetValue(1, 1);
                                data.Target = target;
                                data.Market = market;
                                datas.Add(data);
                            }
                            row++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception ends the current sheet at this row. Rows already added stay
                        // in the list, and the loop moves on to the next sheet.
                        error.AppendLine(string.Format("*** Có lỗi khi đọc dòng dữ liệu thứ {0}: ({1}): Error ***", row, ex.Message));
                    }
                }
            }
            excelApp.Quit();
            msg = error.ToString();
            return datas;
        }
    }
}
