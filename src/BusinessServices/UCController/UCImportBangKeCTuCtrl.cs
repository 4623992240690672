/*
 * Imports every sheet of an Excel workbook into BangKeChungTu records and reports the outcome as
 * text in msg. Import opens the file read-only under the en-US culture and reads each sheet row by
 * row from row 8, copying cells A to W into local values. Each row either updates the record
 * already stored under the same SoCTu, through UpdateABangKeChungTu, or is inserted as a new one
 * through ImportABangKeChungTu. Rows with a number or date that does not parse are counted as
 * errors and not saved. Per-sheet and overall counts are appended to msg, after which the workbook
 * is closed, Excel is quit and the culture is restored.
 */
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using System.Text;
using System.Linq;
namespace TVAMS.BusinessServices.UCController
{
    public class UCImportBangKeCTuCtrl
    {
        /// <summary>
        /// msg receives the whole report, so callers must read it; the bool returned is false on
        /// every path, including a completed import.
        /// </summary>
        internal bool Import(string filePath, ref string msg)
        {
            // An empty path stops before any Excel process is started, leaving only this error
            // text in msg.
            if (string.IsNullOrEmpty(filePath))
            {
                msg = "Không tìm thấy file chứa bảng kê chứng từ, vui lòng kiểm tra lại đường dẫn";
                return false;
            }
            msg = "";
            Workbook excelBook;
            // Starts an Excel instance; both the failed-open path and the normal end call Quit on
            // it.
            ApplicationClass excelApp = new ApplicationClass();
            bool opened = false;

            #region kiểm tra mở file
            // opened is only ever false on the failed-open path, which returns at once, so the
            // sheet loop always sees it as true.
            opened = true;
            // Saved so that both exits can restore the caller's culture.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // Excel interop calls can fail under a non-English thread culture, so en-US is set
                // before opening. It also makes the decimal.Parse and DateTime.Parse calls below
                // use en-US formats; the previous culture is restored before Import returns.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                // The third argument opens the workbook read-only.
                excelBook = excelApp.Workbooks.Open(filePath, 0, true, 5, "", "", true, XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            }
            catch (Exception e)
            {
                // On a failed open, msg stays empty and the error is shown only in the message
                // box; Excel is quit and the culture put back before returning.
                opened = false;
                MessageBox.Show("Không mở được file: " + e.ToString());
                excelApp.Quit();
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
                return false;
            }
            #endregion
            #region xử lý dữ liệu & ghi log
            // Declared outside the loop, so each iteration reassigns it from Sheets[i].
            Worksheet wSheet = null;
            int countGood = 0;
            int countBad = 0;
            // Starts from msg, which is empty here, and collects one line per imported row and one
            // per sheet.
            StringBuilder builder = new StringBuilder(msg);
            // Excel's Sheets collection is 1-based, so the loop runs from 1 to Count inclusive.
            for (int i = 1; i <= ((_Workbook)excelBook).Sheets.Count; i++)
            {
                DateTime thangnam = DateTime.Today;

                try
                {
                    // Exceptions from fetching the sheet or reading its date are ignored, and
                    // thangnam then stays today.
                    wSheet = (Worksheet)((_Workbook)excelBook).Sheets[i];

                    thangnam = GetDate(wSheet);
                }
                catch (Exception) { }

                if (opened)
                {
                    try
                    {
                        // These count this sheet only; they reach countGood and countBad only if
                        // the sheet finishes without an exception.
                        int counter = 0;
                        int counterErr = 0;
                        Range r3 = ((_Worksheet)wSheet).get_Range("A8", "W8");
                        System.Array arr3 = (System.Array)r3.Cells.get_Value(System.Reflection.Missing.Value);
                        string columnHeader = System.Convert.ToString(arr3.GetValue(1, 1));
                        // Row 8 itself is the first row passed through the loop below.
                        int rowIndex = 8; // bắt đầu từ dòng header đến khi nào hết dữ liệu theo file
                        int columnIndex = 8;
                        string columnNameStart = "A";
                        string columnNameEnd = "W";
                        // The loop ends at the first row whose column H cell (column 8) is empty,
                        // so a blank H cell hides every row beneath it. The array below maps H to
                        // index 8, so TienNTe is never null inside the loop.
                        while (((Range)((_Worksheet)wSheet).Cells[rowIndex, columnIndex]).Value2 != null)
                        {
                            //+ trường nào ko có giá trị thì thôi(nghĩa là có tồn tại hoặc ko nhưng vẫn lấy)
                            Range r = ((_Worksheet)wSheet).get_Range(string.Format(columnNameStart + rowIndex), string.Format(columnNameEnd + rowIndex));
                            // Cells A to W come back as a 1-based array of one row and 23 columns,
                            // where index n is the nth column from A: 7 is G (Tien), 15 is O
                            // (NgayCTu), 16 is P (SoCTu), 23 is W (SoCtuVAT). get_Value reads
                            // Value rather than Value2, so date-formatted cells arrive as DateTime
                            // and numbers as double.
                            System.Array ar = (System.Array)r.Cells.get_Value(System.Reflection.Missing.Value);
                            // An empty column A gives an empty string here.
                            string colText = Convert.ToString(ar.GetValue(1, 1));

                            #region
                            // Defaults kept when a cell is blank: empty strings, 0 and
                            // DateTime.MinValue.
                            string SoChungTuGhiSo = "";
                            string MaDoiTuong = "";
                            string TenDoiTuong = "";
                            string DienGiai = "";

                            string TKNo = "";
                            string TKCo = "";
                            decimal Tien = 0;
                            decimal TienNTe = 0;
                            string MaDoiTuongBuTru = "";
                            string TenDoiTuongBuTru = "";
                            string MaHopDong = "";
                            string TenHopDong = "";
                            decimal ThueSuat = 0;
                            string MaCTu = "";
                            DateTime NgayCTu = DateTime.MinValue;
                            string SoCTu = "";
                            string SoSeriVAT = "";
                            DateTime NgayCTuVAT = DateTime.MinValue;
                            string MaThue = "";
                            string MaSoThue = "";

                            DateTime NgayKy = DateTime.MinValue;
                            DateTime NgayKyHD = DateTime.MinValue;
                            string SoCtuVAT = "";
                            bool parseErr = false;
                            #endregion
                            // Each cell is read on its own; a number or date that does not parse
                            // sets parseErr, and the row is then counted as failed and not saved.
                            if (ar.GetValue(1, 1) != null)
                                try
                                {
                                    // Text columns only take the cell's ToString; their empty
                                    // catches keep the "" default and never set parseErr.
                                    SoChungTuGhiSo = ar.GetValue(1, 1).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 2) != null)
                                try
                                {
                                    MaDoiTuong = ar.GetValue(1, 2).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 3) != null)
                                try
                                {
                                    TenDoiTuong = ar.GetValue(1, 3).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 4) != null)
                                try
                                {
                                    DienGiai = ar.GetValue(1, 4).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 5) != null)
                                try
                                {
                                    TKNo = ar.GetValue(1, 5).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 6) != null)
                                try
                                {
                                    TKCo = ar.GetValue(1, 6).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 7) != null)
                                try
                                {
                                    // Parsed under en-US: a numeric cell gives text such as
                                    // "1234.5", which parses, while text such as "1.234,5" fails
                                    // and marks the row.
                                    Tien = decimal.Parse(ar.GetValue(1, 7).ToString());
                                }
                                catch
                                {
                                    parseErr = true;
                                }
                            // Always present here, since column H is what keeps the loop going.
                            if (ar.GetValue(1, 8) != null)
                                try
                                {
                                    TienNTe = decimal.Parse(ar.GetValue(1, 8).ToString());
                                }
                                catch
                                {
                                    parseErr = true;
                                }
                            if (ar.GetValue(1, 9) != null)
                                try
                                {
                                    MaDoiTuongBuTru = ar.GetValue(1, 9).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 10) != null)
                                try
                                {
                                    TenDoiTuongBuTru = ar.GetValue(1, 10).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 11) != null)
                                try
                                {
                                    MaHopDong = ar.GetValue(1, 11).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 12) != null)
                                try
                                {
                                    TenHopDong = ar.GetValue(1, 12).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 13) != null)
                                try
                                {
                                    // Column M follows the same parse and failure rule as Tien.
                                    ThueSuat = decimal.Parse(ar.GetValue(1, 13).ToString());
                                }
                                catch
                                {
                                    parseErr = true;
                                }
                            if (ar.GetValue(1, 14) != null)
                                try
                                {
                                    MaCTu = ar.GetValue(1, 14).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 15) != null)
                                try
                                {
                                    // A date-formatted cell arrives as DateTime, and its en-US
                                    // text parses back. Text in a layout that en-US cannot read
                                    // fails and marks the row, while empty date cells keep
                                    // DateTime.MinValue.
                                    NgayCTu = DateTime.Parse(ar.GetValue(1, 15).ToString());
                                }
                                catch
                                {
                                    parseErr = true;
                                }
                            if (ar.GetValue(1, 16) != null)
                                try
                                {
                                    SoCTu = ar.GetValue(1, 16).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 17) != null)
                                try
                                {
                                    SoSeriVAT = ar.GetValue(1, 17).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 18) != null)
                                try
                                {
                                    // Columns R, U and V follow the same date rule as NgayCTu.
                                    NgayCTuVAT = DateTime.Parse(ar.GetValue(1, 18).ToString());
                                }
                                catch
                                {
                                    parseErr = true;
                                }
                            if (ar.GetValue(1, 19) != null)
                                try
                                {
                                    MaThue = ar.GetValue(1, 19).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 20) != null)
                                try
                                {
                                    MaSoThue = ar.GetValue(1, 20).ToString();
                                }
                                catch
                                {

                                }
                            if (ar.GetValue(1, 21) != null)
                                try
                                {
                                    NgayKy = DateTime.Parse(ar.GetValue(1, 21).ToString());
                                }
                                catch
                                {
                                    parseErr = true;
                                }
                            if (ar.GetValue(1, 22) != null)
                                try
                                {
                                    NgayKyHD = DateTime.Parse(ar.GetValue(1, 22).ToString());
                                }
                                catch
                                {
                                    parseErr = true;
                                }
                            if (ar.GetValue(1, 23) != null)
                                try
                                {
                                    SoCtuVAT = ar.GetValue(1, 23).ToString();
                                }
                                catch
                                {

                                }

                            // The lookup by SoCTu (column P) runs for every row, including rows
                            // already marked by parseErr. A found record means this row updates it
                            // under its ID; no record means a new insert.
                            BangKeChungTuDTO bkDTO = BangKeChungTu.GetBangKeChungTyBySoCTu(SoCTu) as BangKeChungTuDTO;
                            // A row with any failed parse is counted as an error and is neither
                            // inserted nor updated.
                            if (parseErr)
                                counterErr++;
                            else if (bkDTO == null)
                            {
                                // A false result from the insert counts as an error and adds
                                // nothing to msg.
                                if (ImportABangKeChungTu(SoChungTuGhiSo, MaDoiTuong, TenDoiTuong, DienGiai,
                                                    TKNo, TKCo, Tien, TienNTe, MaDoiTuongBuTru, TenDoiTuongBuTru,
                                                    MaHopDong, TenHopDong, ThueSuat, MaCTu, NgayCTu, SoCTu, SoSeriVAT, NgayCTuVAT,
                                                    MaThue, MaSoThue, NgayKy, NgayKyHD, SoCtuVAT
                                                ))
                                {
                                    // The report line names the row by its column A value.
                                    builder.AppendLine(string.Format("\r\nBang ke chung tu [{0}] --> Import thành công.", Convert.ToString(ar.GetValue(1, 1))));
                                    counter++;
                                }
                                else
                                    counterErr++;
                            }
                            else
                            // update r se ko tao bkdto moi
                            {
                                // Keeps the stored record's ID and overwrites all its other fields
                                // with this row's values, blanks included.
                                if (UpdateABangKeChungTu(bkDTO.ID, SoChungTuGhiSo, MaDoiTuong, TenDoiTuong, DienGiai,
                                                    TKNo, TKCo, Tien, TienNTe, MaDoiTuongBuTru, TenDoiTuongBuTru,
                                                    MaHopDong, TenHopDong, ThueSuat, MaCTu, NgayCTu, SoCTu, SoSeriVAT, NgayCTuVAT,
                                                    MaThue, MaSoThue, NgayKy, NgayKyHD, SoCtuVAT
                                                ))
                                {
                                    builder.AppendLine(string.Format("\r\nBang ke chung tu [{0}] --> Import thành công.", Convert.ToString(ar.GetValue(1, 1))));
                                    counter++;
                                }
                                else
                                    counterErr++;
                            }

                            // Advanced on every branch, so each row is visited once.
                            rowIndex++;
                        }
                        // Sheet totals join the workbook totals only here. An exception anywhere
                        // in the sheet skips this step and the sheet's line in msg, and the empty
                        // catch moves on to the next sheet.
                        countGood += counter;
                        countBad += counterErr;
                        // Placeholder {2} is the sheet name, {0} the successes and {1} the errors.
                        builder.AppendLine(string.Format("--- Sheet[{2}]: nhập được {0} thành công, bị lỗi {1}", counter, counterErr, wSheet.Name));
                        msg = builder.ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            builder.AppendLine(string.Format("--- Tổng kết: nhập được {0} thành công, bị lỗi {1}", countGood, countBad));
            // The final msg holds the row lines, each sheet's line and this overall line.
            msg = builder.ToString();
            ((_Workbook)excelApp.ActiveWorkbook).Close(Type.Missing, Type.Missing, Type.Missing);
            excelApp.Quit();
            // Restored only after Excel is closed and quit.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            #endregion
            // Always false; the outcome is in msg.
            return false;
        }

        // get tu ten sheet
        private System.DateTime GetDate(Worksheet sheet)
        {
            DateTime thangnam = DateTime.Today;
            try
            {
                // Takes the month from the text before "(" in the sheet name and the day from the
                // text between the brackets. The year is the last four characters of A1's trimmed
                // text, so a name such as "3(15)" gives month 3, day 15. A name without both
                // brackets returns today.
                if (((_Worksheet)sheet).Name.Contains('(')
                                    &&
                    ((_Worksheet)sheet).Name.Contains(')'))
                {
                    string monthin = ((_Worksheet)sheet).Name.Substring(0, ((_Worksheet)sheet).Name.IndexOf('('));
                    // The length is the gap between the brackets; a ")" that comes before the "("
                    // gives a negative length and throws.
                    string yearin = ((_Worksheet)sheet).Name.Substring(((_Worksheet)sheet).Name.IndexOf('(') + 1, ((_Worksheet)sheet).Name.IndexOf(')') - 1 - ((_Worksheet)sheet).Name.IndexOf('('));
                    Range r4 = ((_Worksheet)sheet).get_Range("A1", "H1");
                    System.Array ar4 = (System.Array)r4.Cells.get_Value(System.Reflection.Missing.Value);
                    string colString = System.Convert.ToString(ar4.GetValue(1, 1)).Trim();
                    // A1 text shorter than four characters throws here.
                    colString = colString.Substring(colString.Length - 4, 4);
                    thangnam = new DateTime(Convert.ToInt32(colString), Convert.ToInt32(monthin), Convert.ToInt32(yearin));
                }
            }
            catch
            {
                // Any failure, including a non-numeric part or an impossible date such as month
                // 13, falls back to today.
                thangnam = DateTime.Today;
            }
            return thangnam;
        }

        #region datatranslation
        /// <summary>
        /// Builds a new DTO from CreateBangKeChungTu, copies every argument onto it and returns
        /// BangKeChungTu.Insert's result.
        /// </summary>
        public static bool ImportABangKeChungTu(
            string SoChungTuGhiSo,
            string MaDoiTuong,
            string TenDoiTuong,
            string DienGiai,

            string TKNo,
            string TKCo,
            decimal Tien,
            decimal TienNTe,
            string MaDoiTuongBuTru,
            string TenDoiTuongBuTru,
            string MaHopDong,
            string TenHopDong,
            decimal ThueSuat,
            string MaCTu,
            DateTime NgayCTu,
            string SoCT,
            string soserivat,
            DateTime NgayCTuVAT,
            string MaThue,
            string MaSoThue,


            DateTime NgayKy,
            DateTime NgayKyHD,
            string SoCtuVAT
            )
        {
            BangKeChungTu objBKCTu = new BangKeChungTu();
            BangKeChungTuDTO dto = objBKCTu.CreateBangKeChungTu();
            dto.SoChungTuGhiSo = SoChungTuGhiSo;
            dto.MaDoiTuong = MaDoiTuong;
            dto.TenDoiTuong = TenDoiTuong;
            dto.DienGiai = DienGiai;

            dto.TKNo = TKNo;
            dto.TKCo =TKCo;
            dto.Tien = Tien;
            dto.TienNTe = TienNTe;
            dto.MaDoiTuongBuTru = MaDoiTuongBuTru;
            dto.TenDoiTuongBuTru = TenDoiTuongBuTru;
            dto.MaHopDong = MaHopDong;
            dto.TenHopDong = TenHopDong;
            dto.ThueSuat = ThueSuat;
            dto.MaCTu = MaCTu;
            dto.NgayCTu = NgayCTu;
            dto.SoCTu = SoCT;
            dto.SoSeriVAT = soserivat;
            dto.NgayCTuVAT = NgayCTuVAT;
            dto.MaThue = MaThue;
            dto.MaSoThue = MaSoThue;

            
            dto.NgayKy = NgayKy;
            // The NgayKyHD argument is stored in the DTO property named NgayKtHD.
            dto.NgayKtHD = NgayKyHD;
            dto.SoCtuVAT = SoCtuVAT;
            if (BangKeChungTu.Insert(dto))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Uses the same field mapping as ImportABangKeChungTu, but the DTO carries ID and is saved
        /// through the instance's UpdateByID under that ID.
        /// </summary>
        public static bool UpdateABangKeChungTu(
            Guid ID,
            string SoChungTuGhiSo,
            string MaDoiTuong,
            string TenDoiTuong,
            string DienGiai,

            string TKNo,
            string TKCo,
            decimal Tien,
            decimal TienNTe,
            string MaDoiTuongBuTru,
            string TenDoiTuongBuTru,
            string MaHopDong,
            string TenHopDong,
            decimal ThueSuat,
            string MaCTu,
            DateTime NgayCTu,
            string SoCT,
            string soserivat,
            DateTime NgayCTuVAT,
            string MaThue,
            string MaSoThue,


            DateTime NgayKy,
            DateTime NgayKyHD,
            string SoCtuVAT
            )
        {
            BangKeChungTu objBKCTu = new BangKeChungTu();
            BangKeChungTuDTO dto = objBKCTu.CreateBangKeChungTu();
            dto.ID = ID;
            dto.SoChungTuGhiSo = SoChungTuGhiSo;
            dto.MaDoiTuong = MaDoiTuong;
            dto.TenDoiTuong = TenDoiTuong;
            dto.DienGiai = DienGiai;

            dto.TKNo = TKNo;
            dto.TKCo = TKCo;
            dto.Tien = Tien;
            dto.TienNTe = TienNTe;
            dto.MaDoiTuongBuTru = MaDoiTuongBuTru;
            dto.TenDoiTuongBuTru = TenDoiTuongBuTru;
            dto.MaHopDong = MaHopDong;
            dto.TenHopDong = TenHopDong;
            dto.ThueSuat = ThueSuat;
            dto.MaCTu = MaCTu;
            dto.NgayCTu = NgayCTu;
            dto.SoCTu = SoCT;
            dto.SoSeriVAT = soserivat;
            dto.NgayCTuVAT = NgayCTuVAT;
            dto.MaThue = MaThue;
            dto.MaSoThue = MaSoThue;


            dto.NgayKy = NgayKy;
            dto.NgayKtHD = NgayKyHD;
            dto.SoCtuVAT = SoCtuVAT;
            if (objBKCTu.UpdateByID(ID, dto))
                return true;
            else
                return false;
        }
        #endregion
    }
}
