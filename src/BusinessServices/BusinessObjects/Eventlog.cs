/*
 * Reads broadcast-spot rows from Excel workbooks through COM interop into event-log objects, and
 * queries stored bookings through EventlogDT. GetList has ReadFromExcel fill the static _items
 * list from a sheet of day-fraction times, then copies those rows out. ReadFromExcel1 reads a
 * dated sheet straight into EventLogDTO objects, writes per-row errors to the caller's
 * StringBuilder and keeps only rows inside a date range. Both methods open the workbook read-only
 * in a new Excel instance and walk rows from row 3 until a key column is empty. FindInBooks and
 * GetBooks send string arguments to EventlogDT and turn the returned string table into DTOs with
 * UnPackFromStringArray.
 */
using System;
using System.Text;
using System.Collections.Generic;
using TVAMS.PresentationServices.ViewObjects;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DT;

/// <summary>
/// class chứa các hàm liên quan đến chức năng nhị phân, đọc file thụ động, đọc file tích cực....
/// </summary>
namespace TVAMS.BusinessServices.BusinessObjects
{
    class Eventlog
    {
        /// <summary>
        /// _items được khởi tạo = New List TVAMS.PresentationServices.ViewObjects.EventlogModel()
        /// </summary>
        private static IList<EventlogModel> _items = new List<EventlogModel>();
        /// <summary>
        /// Đọc file thụ động
        /// </summary>
        /// <param name="filePath">Đường dẫn đến file đọc dữ liệu thụ động</param>
        /// <param name="chanelCode">Mã kênh</param>
        /// <returns>Danh sách kiểu EventlogModel</returns>
        public static IList<EventlogModel> GetList(string filePath, string chanelCode)
        {
                IList<EventlogModel> lst = new List<EventlogModel>();
                // A read that fails or gets an empty path returns an empty list; rows added to
                // _items before a failure are not copied.
                if (!ReadFromExcel(filePath))
                    return lst;
                for (int i = 0; i < _items.Count; i++)
                {
                    // The test does not depend on the row, so every parsed row is copied when
                    // chanelCode is exactly "HTV2" (case-sensitive), and none are copied for any
                    // other value, including null.
                    if ("HTV2".Equals(chanelCode))
                    {
                        lst.Add(_items[i]);
                    }
                }
                return lst;
        }
        /// <summary>
        /// Chuyển đổi dữ liệu đọc được vào _itmes
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private static bool ReadFromExcel(string filePath)
        {
            //Create COM Objects. Create a COM object for everything that is referenced
            if (string.IsNullOrEmpty(filePath))
                return false;

            // Starts an Excel instance through COM; every exit path after this line calls Quit so
            // the process does not stay open.
            ApplicationClass excelApplication = new ApplicationClass();
            Microsoft.Office.Interop.Excel.Workbook excelWorkbook;
            try
            {
                // The third argument opens the file read-only; an exception here, such as for a
                // missing file, shows the message box and returns false.
                excelWorkbook = excelApplication.Workbooks.Open(filePath, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            }
            catch (Exception ex)
            {
                excelApplication.Quit();
                XtraMessageBox.Show("Không mở được file: chi tiết lỗi: " +ex.Message);
                return false;
            }
            // Rows come from whichever sheet is active when the workbook opens.
            Worksheet excelWorksheet = (Worksheet)excelWorkbook.ActiveSheet;
            try
            {
                string start = "A";
                string end = "D";
                _items.Clear(); //giât change tùy mục đổi với số cột khác
                // Data starts at row 3 and stops at the first row whose column A cell is empty, so
                // a blank row ends the import even if more rows follow.
                for (int i = 3; ((Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[i, 1]).Value2 != null; i++)
                {
                    Microsoft.Office.Interop.Excel.Range rng = excelWorksheet.get_Range(start + i.ToString(), end + i.ToString());
                    // For a multi-cell range, Value returns a 2-D array with 1-based indices, so
                    // GetValue(1, 1) is column A and GetValue(1, 4) is column D.
                    System.Array arr = (System.Array)rng.Cells.Value;

                    EventlogModel spot = new EventlogModel();
                    // Column A holds an Excel time as a fraction of a day; a non-numeric cell
                    // throws here, and the outer catch then stops the whole read.
                    double value = Convert.ToDouble(arr.GetValue(1, 1));
                    // Whole hours, truncated: a value of 0.0625 gives 1.5 hours, so H = 1.
                    int H = (int)(value * 24);
                    int M = 0;
                    double mtime = 0;
                    // Because H is the floor of value*24, the remainder is the fractional hour;
                    // the H == 0 branch avoids a modulo by zero, which would give NaN. For 0.0625:
                    // 1.5 % 1 = 0.5, and 0.5 times 60 gives M = 30.
                    if (H != 0)
                    {
                        M = (int)((value * 24 % H) * 60); //Phut
                        mtime = ((value * 24 % H) * 60); //Phut
                    }
                    else
                    {
                        M = (int)((value * 24) * 60); //Phut
                        mtime = ((value * 24) * 60); //Phut
                    }
                    int S = 0;
                    // Seconds follow the same pattern, but Convert.ToInt32 rounds to the nearest
                    // integer instead of truncating, so 29.9999 minutes gives M = 29 and S = 60
                    // before the carry below.
                    if (M != 0)
                    {
                        S = Convert.ToInt32((mtime % M) * 60); //Giây
                    }
                    else
                        S = Convert.ToInt32(mtime * 60); //Giây
                    // Turns a rounded S of 60 into the next minute, so 29 minutes 60 seconds
                    // becomes 30:00.
                    CarrySecondsIntoMinute(ref H, ref M, ref S);


                    // Repeats the same arithmetic on the same value, so the text matches H, M and
                    // S; for example, 0.0625 gives "01:30:00".
                    spot.BroadcastTime = ConvertDoubletoTime(Convert.ToDouble(value));
                    string TapeCodeTemp = Convert.ToString(arr.GetValue(1, 2));
                    // Removes spaces anywhere in the tape code, not just at the ends.
                    string tapecode = TapeCodeTemp.Replace(" ", "");
                    spot.TapeCode = tapecode;
                    spot.FlagOk = 0;
                    spot.BroadcastStatus = 2; //dua vào hàng "không lên nhị phân"
                    spot.TapeName = Convert.ToString(arr.GetValue(1, 3));
                    // The duration is kept as the cell's text and is not parsed.
                    spot.Dur = Convert.ToString(arr.GetValue(1, 4));
                    spot.HTime = H;
                    spot.MTime = M;
                    spot.STime = S;
                    _items.Add(spot);
                }
            }
            catch (Exception ex)
            {
                // Any error in a row stops reading the rest of the sheet and returns false; rows
                // already added stay in _items.
                excelApplication.Quit();
                System.Console.WriteLine(ex.Message);
                return false;
            }
            excelApplication.ActiveWorkbook.Close();
            excelApplication.Quit();
            return true;
        }
        /// <summary>
        /// Dịnh dạng số chuyển thành giờ
        /// </summary>
        /// <param name="time">thời gian cần chuyển</param>
        /// <returns>trả về kiểu string là thời gian đã chuyển</returns>
        public static string ConvertDoubletoTime(double time)
        {
            string strtime = "";
            // Uses the same day-fraction algorithm as ReadFromExcel; 0.25 gives H = 6, M = 0 and S
            // = 0.
            int H = (int)(time * 24);
            int M = 0;
            double mtime = 0;
            if (H != 0)
            {
                M = (int)((time * 24 % H) * 60); //Phut
                mtime = ((time * 24 % H) * 60); //Phut
            }
            else
            {
                M = (int)((time * 24) * 60); //Phut
                mtime = ((time * 24) * 60); //Phut
            }
            int S = 0;
            if (M != 0)
            {
                S = Convert.ToInt32((mtime % M) * 60); //Giây
            }
            else
                S = Convert.ToInt32(mtime * 60); //Giây
            CarrySecondsIntoMinute(ref H, ref M, ref S);


            // Each part is padded to two digits, and hours do not wrap at 24, so 1.25 days gives
            // "30:00:00".
            strtime = String.Format("{0:00}", H) + ":" + String.Format("{0:00}", M) + ":" + String.Format("{0:00}", S);
            return strtime;
        }

        /// <summary>
        /// Seconds rounded up to 60 carry into the minute, and 60 minutes into the hour.
        /// </summary>
        private static void CarrySecondsIntoMinute(ref int H, ref int M, ref int S)
        {
            // Only exactly 60 needs handling, because the callers' rounding cannot push seconds
            // above 60; M can reach 60 only through this carry, since the callers truncate it to
            // at most 59.
            if (S == 60)
            {
                S = 0;
                M++;
                if (M == 60)
                {
                    M = 0;
                    H++;
                }
            }
        }
        /// <summary>
        /// Chuyển đổi giá trị kiểu string thành kiểu double
        /// </summary>
        /// <param name="value">giá trị string</param>
        /// <returns>giá trị double</returns>
        public static double ConvertStringtoDouble(String value)
        {
            // Reads fixed positions 0, 3, 6 and 9, so the text must have at least 11 characters
            // shaped like "hh:mm:ss:ff", with any single character as separator; shorter text
            // throws ArgumentOutOfRangeException.
            string hours =  value.Substring(0,2);
            string minutes = value.Substring(3, 2);
            string second = value.Substring(6, 2);
            string fSeconds = value.Substring(9, 2);
            double h = Convert.ToDouble(hours);
            double m = Convert.ToDouble(minutes);
            double s = Convert.ToDouble(second);
            double f = Convert.ToDouble(fSeconds);
            // The result is in hours, not a day fraction, and ff counts hundredths of a second:
            // "01:30:15:50" gives 1 + 0.5 + 15/3600 + 50/360000 ≈ 1.50431.
            double time = h + m / 60 + s / 3600 + f / 360000;
            return time;
        }
        /// <summary>
        /// Chuyển đổi dữ liệu đọc được vào danh sách, thông báo lỗi vào StringBuilder
        /// </summary>
        /// <param name="filePath">Đường dẫn đến file đọc dữ liệu thụ động</param>
        /// <param name="msg">Trả thông tin lỗi ra để hiển thị lên mà hình chính</param>
        /// <param name="from">Ngày đầu</param>
        /// <param name="to">Ngày cuối</param>
        /// <returns>Danh sách kiểu EventLogDTO</returns>
        public static IList<EventLogDTO> ReadFromExcel1(string filePath, ref StringBuilder msg, DateTime from, DateTime to)
        {
            // An empty path returns an empty list and adds nothing to msg.
            IList<EventLogDTO> lst = new List<EventLogDTO>();
            //Create COM Objects. Create a COM object for everything that is referenced
            if (string.IsNullOrEmpty(filePath))
                return lst;

            ApplicationClass excelApplication = new ApplicationClass();
            Microsoft.Office.Interop.Excel.Workbook excelWorkbook;
            try
            {
                excelWorkbook = excelApplication.Workbooks.Open(filePath, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            }
            catch (Exception ex)
            {
                // If the workbook cannot be opened, a message box is shown and the empty list is
                // returned.
                XtraMessageBox.Show("Không mở được file: chi tiết lỗi: " + ex.Message);
                return lst;
            }
            Worksheet excelWorksheet = (Worksheet)excelWorkbook.ActiveSheet;
            try
            {
                string start = "A";
                string end = "D";
                _items.Clear(); //giât change tùy mục đổi với số cột khác
                int i = 3;
                // The loop runs from row 3 until column B (broadcast time) is empty, whereas
                // ReadFromExcel tests column A.
                while (((Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[i, 2]).Value2 != null)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Range rng = excelWorksheet.get_Range(start + i.ToString(), end + i.ToString());
                        System.Array arr = (System.Array)rng.Cells.Value;

                        EventLogDTO spot = new EventLogDTO();
                        // The date stays MinValue when it cannot be read, so the range test below
                        // drops the row unless from is MinValue.
                        spot.Date = DateTime.MinValue;
                        int day = 1;
                        int month = 1;
                        int year = 2010;

                        #region Date
                        // The cast throws if Excel stored the cell as a number or date, and the
                        // per-row catch then logs a generic read error.
                        string txtDate = (string)arr.GetValue(1, 1);
                        if (string.IsNullOrEmpty(txtDate))
                        {
                            msg.AppendLine(string.Format("Lỗi: Dòng thứ {0}, không có giá trị ngày phát", i));
                        }
                        else
                        {
                            txtDate = txtDate.Trim();
                            string buffer = "";
                            // The date text is a compact ddMMyyyy with no separators: "05032011"
                            // gives day 5, month 3 and year 2011. The checks stop at the first
                            // part that fails, so each row logs at most one date error.
                            if (GetTime(0, 2, txtDate, ref buffer, i, "ngày", "dd", ref day) == false)
                            {
                                msg.AppendLine(buffer);
                            }
                            else if (GetTime(2, 2, txtDate, ref buffer, i, "tháng", "MM", ref month) == false)
                            {
                                msg.AppendLine(buffer);
                            }
                            else if (GetTime(4, 4, txtDate, ref buffer, i, "năm", "yyyy", ref year) == false)
                            {
                                msg.AppendLine(buffer);
                            }
                            else
                            {
                                try
                                {
                                    // An impossible combination, such as day 31 in month 2, throws
                                    // and is logged, and Date stays MinValue.
                                    spot.Date = new DateTime(year, month, day);
                                }
                                catch (Exception)
                                {
                                    msg.AppendLine(string.Format("Lỗi: Dòng thứ {0}, kiểu định dạng ngày tháng không đúng \"{1}{2}{3}\", kiểu đúng phải là dd/MM/yyyy", i, day, month, year));
                                }
                            }
                        }
                        #endregion

                        #region BroadcastTime
                        // Columns B and C are read as text; a cell that holds something other than
                        // a string throws InvalidCastException into the per-row catch.
                        spot.BroadcastTime = (string)arr.GetValue(1, 2);
                        #endregion

                        #region TapeCode
                        spot.TapeCode = (string)arr.GetValue(1, 3);
                        #endregion

                        // Both ends are inclusive; Date has no time part, so a to value that
                        // carries a time of day still includes that day.
                        if (spot.Date >= from && spot.Date <= to)
                        {
                            lst.Add(spot);
                        }
                        // Both the success path and the catch path advance i; without that, the
                        // loop would read the same failing row forever.
                        i++;

                    }
                    catch (Exception)
                    {
                        msg.AppendLine(string.Format("Có lỗi khi đọc dòng dữ liệu thứ {0}", i));
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only errors outside the per-row try reach here, such as reading the column B
                // test cell; the rows collected so far are returned.
                excelApplication.Quit();
                System.Console.WriteLine(ex.Message);
                return lst;
            }
            excelApplication.ActiveWorkbook.Close();
            // The count is of rows that passed the date filter, not of all rows read.
            msg.AppendLine(string.Format("-------- Đọc được {0} dòng dữ liệu --------", lst.Count));
            return lst;
        }
        /// <summary>
        /// Tách giá trị ngày, tháng, năm từ chuỗi
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="obj"></param>
        /// <param name="msg"></param>
        /// <param name="row"></param>
        /// <param name="prefix"></param>
        /// <param name="suffix"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static bool GetTime(int start, int end, string obj, ref string msg, int row, string prefix, string suffix, ref int value)
        {
            try
            {
                // The second argument, named end, is used as the Substring length. A piece that
                // cannot be parsed or is too short returns false with msg set and value left
                // unchanged.
                value = int.Parse(obj.Substring(start, end));
            }
            catch (Exception)
            {
                msg = string.Format("Lỗi: Dòng thứ {0}, định dạng {1} không hợp lệ \"{2}\", định dạng đúng phải là {3}", row, prefix, value, suffix);
                return false;
            }
            return true;
        }

        public static IList<EventLogDTO> UnPackFromStringArray(string[][] table)
        {
            IList<EventLogDTO> lst = new List<EventLogDTO>();
            EventLogDTO oEventLogDTO = null;
            if (table == null)
            {
                return lst;
            }
            // Each row must have at least six columns, in the order date, broadcast time, tape
            // code, product, tape name and duration; DBToVarConverter handles the conversion.
            for (int i = 0; i < table.Length; i++)
            {
                oEventLogDTO = new EventLogDTO();
                oEventLogDTO.Date = DBToVarConverter.ToDateTime(table[i][0]);
                oEventLogDTO.BroadcastTime = DBToVarConverter.ToString(table[i][1]);
                oEventLogDTO.TapeCode = DBToVarConverter.ToString(table[i][2]);
                oEventLogDTO.Product = DBToVarConverter.ToString(table[i][3]);
                oEventLogDTO.TapeName = DBToVarConverter.ToString(table[i][4]);
                oEventLogDTO.Duration = DBToVarConverter.ToInt32(table[i][5]);
                lst.Add(oEventLogDTO);
            }
            return lst;
        }
        internal static EventLogDTO FindInBooks(EventLogDTO spot)
        {
            string[][] table = null;
            // The date goes through DateTime.ToString, so its format follows the current culture;
            // only the first returned row is used, and null means no match.
            EventlogDT.FindInBooks(spot.TapeCode, spot.Date.ToString(), spot.BroadcastTime, out table);
            IList<EventLogDTO> lst = UnPackFromStringArray(table);
            if (lst != null && lst.Count > 0)
                return lst[0];
            return null;
        }
        internal static IList<EventLogDTO> GetBooks(DateTime from, DateTime to)
        {
            string[][] table = null;
            // Both bounds are sent as culture-formatted strings, and every returned row is
            // unpacked.
            EventlogDT.GetBooks(from.ToString(), to.ToString(), out table);
            IList<EventLogDTO> lst = UnPackFromStringArray(table);
            return lst;
        }
    }
}
