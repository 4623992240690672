/*
 * Imports GRP targets from an Excel workbook opened read-only through Excel interop, reading one
 * row at a time from row 3 until the first row whose column A is empty. Import owns the Excel
 * application and the workbook, and passes each row's cells A to N to ImportARow. ImportARow
 * resolves the tape, contract section, target and market codes to IDs, parses the book month, the
 * dates and six numbers into a GRPDTO, and hands it to the shared UCManageGRPCtrl. A row that
 * fails stops at its first problem and is reported, but later rows are still read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// Reads GRP targets from the active sheet of a workbook and stores them through UCManageGRPCtrl.
    /// A row with the same tape, contract section, target, market and book month as a stored GRP
    /// updates that GRP; any other row adds a new one.
    /// </summary>
    class UCImportGRPCtrl
    {
        /// <summary>
        /// Help text showing the user the expected columns; ImportARow reads the same columns, A to
        /// N.
        /// </summary>
        internal const string TEMPLATE = "Mẫu file: dữ liệu trên sheet đang chọn, từ dòng 3 đến dòng đầu tiên có cột A trống.\r\n"
            + "A: Mã băng, B: Mã điều khoản, C: Target, D: Market, E: Tháng book (MM/yyyy),\r\n"
            + "F: Từ ngày (dd/MM/yyyy, trống = đầu tháng), G: Đến ngày (trống = cuối tháng),\r\n"
            + "H: GRP yêu cầu, I: GPRP, J: GRP tối đa, K: % GRP tối đa, L: CPRP, M: GRP mua, N: Ghi chú.";

        /// <summary>
        /// Labels for columns H to M, in the order ImportARow fills RequestGRP through PurchaseGRP.
        /// The length of this array sets how many number columns are read.
        /// </summary>
        private static readonly string[] _numberNames = { "GRP yêu cầu", "GPRP", "GRP tối đa", "% GRP tối đa", "CPRP", "GRP mua" };

        /// <summary>
        /// One controller serves every row, so its ValidationErrors after a failed Add belong to
        /// the row just tried.
        /// </summary>
        private UCManageGRPCtrl _manageCtrl = new UCManageGRPCtrl();

        /// <summary>
        /// Rows are saved one by one; msg gets one line per failed row and a summary.
        /// </summary>
        internal bool Import(string filePath, ref string msg)
        {
            if (String.IsNullOrEmpty(filePath))
            {
                msg = "Không tìm thấy file chứa dữ liệu GRP, vui lòng kiểm tra lại đường dẫn";
                return false;
            }
            Excel.Application excelApp = new Excel.Application();
            Excel.Workbook excelBook = null;
            try
            {
                // The third argument opens the workbook read-only, and at the end it is closed
                // without saving.
                excelBook = excelApp.Workbooks.Open(filePath, 0, true, 5, "", "", true,
                    Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            }
            catch (Exception ex)
            {
                msg = "Không mở được file: " + ex.Message;
                return false;
            }
            Excel.Worksheet sheet = (Excel.Worksheet)excelBook.ActiveSheet;
            StringBuilder sb = new StringBuilder();
            int success = 0, error = 0;
            int r = 3;
            // Value2 of an empty cell is null, so the first row with nothing in column A ends the
            // import; any rows below a blank one are not read.
            while (((Excel.Range)sheet.Cells[r, 1]).Value2 != null)
            {
                // Reading A to N as one range gives a two-dimensional array with 1-based indexes,
                // so GetValue(1, 5) is column E of this row.
                System.Array row = (System.Array)sheet.get_Range("A" + r, "N" + r).Cells.Value;
                string err = ImportARow(row);
                if (err == null)
                {
                    success++;
                }
                else
                {
                    error++;
                    sb.AppendLine(string.Format("Dòng {0}: {1}", r, err));
                }
                r++;
            }
            sb.AppendLine(string.Format("--- Tổng kết: nhập được {0} dòng thành công, bị lỗi {1}", success, error));
            msg = sb.ToString();
            excelBook.Close(false);
            excelApp.Quit();
            // msg always ends with the summary line. For example, with 5 rows and one failure it
            // holds one error line and the summary, and the method returns false.
            return error == 0;
        }

        /// <summary>
        /// Returns null when the row is stored, otherwise the reason it was not.
        /// </summary>
        private string ImportARow(System.Array row)
        {
            // The codes are checked in column order A to D, and only the first one that is not
            // found is reported.
            TapeDTO tape = Tape.GetTapeByCode(Cell(row, 1));
            if (tape == null)
                return string.Format("Không tìm thấy băng hình [{0}] trong hệ thống", Cell(row, 1));
            ContractSectionDTO section = ContractSection.GetContractSectionByCode(Cell(row, 2));
            if (section == null)
                return string.Format("Không tìm thấy điều khoản [{0}] trong hệ thống", Cell(row, 2));
            TargetDTO target = Target.GetTargetByCode(Cell(row, 3));
            if (target == null)
                return string.Format("Không tìm thấy target [{0}] trong hệ thống", Cell(row, 3));
            MarketDTO market = Market.GetMarketByCode(Cell(row, 4));
            if (market == null)
                return string.Format("Không tìm thấy market [{0}] trong hệ thống", Cell(row, 4));

            DateTime month;
            // The raw cell value goes to TryDate, so an Excel date or a date serial number is
            // accepted as well as text.
            if (!TryDate(row.GetValue(1, 5), out month))
                return string.Format("Tháng book [{0}] không đúng định dạng MM/yyyy", Cell(row, 5));
            // Any day given in the cell is dropped, so BookMonth is always day 1, which is also
            // the default FromDate. ToDate defaults to the last day of that month: February gives
            // day 1 to day 28 or 29.
            month = new DateTime(month.Year, month.Month, 1);

            GRPDTO dto = new GRPDTO();
            dto.TapeID = tape.ID;
            dto.ContractSectionID = section.ID;
            dto.TargetID = target.ID;
            dto.MarketID = market.ID;
            dto.BookMonth = month;
            dto.FromDate = month;
            dto.ToDate = month.AddMonths(1).AddDays(-1);
            DateTime date;
            // An empty F or G keeps the month defaults; a filled cell must parse, or the whole row
            // fails.
            if (Cell(row, 6) != "")
            {
                if (!TryDate(row.GetValue(1, 6), out date))
                    return string.Format("Từ ngày [{0}] không đúng định dạng dd/MM/yyyy", Cell(row, 6));
                dto.FromDate = date;
            }
            if (Cell(row, 7) != "")
            {
                if (!TryDate(row.GetValue(1, 7), out date))
                    return string.Format("Đến ngày [{0}] không đúng định dạng dd/MM/yyyy", Cell(row, 7));
                dto.ToDate = date;
            }

            decimal[] numbers = new decimal[_numberNames.Length];
            for (int i = 0; i < numbers.Length; i++)
            {
                // Index 8 is column H, so i runs over H to M; an empty number cell gives 0.
                if (!TryDecimal(row.GetValue(1, 8 + i), out numbers[i]))
                    return string.Format("{0} [{1}] không phải là số", _numberNames[i], Cell(row, 8 + i));
            }
            dto.RequestGRP = numbers[0];
            dto.GPRP = numbers[1];
            dto.MaxGRP = numbers[2];
            dto.MaxGRPPercent = numbers[3];
            dto.CPRP = numbers[4];
            dto.PurchaseGRP = numbers[5];
            dto.Note = Cell(row, 14);

            // A fresh ID is used unless a stored GRP of the same section has the same tape, target
            // and market and the same book month, compared by year and month only. In that case
            // the stored ID is reused, and the first such match wins.
            dto.ID = Guid.NewGuid();
            IList<GRPDTO> stored = GRP.GetGRPByCSID(section.ID);
            for (int i = 0; i < stored.Count; i++)
            {
                if (stored[i].TapeID == dto.TapeID && stored[i].TargetID == dto.TargetID
                    && stored[i].MarketID == dto.MarketID && stored[i].BookMonth.Year == month.Year
                    && stored[i].BookMonth.Month == month.Month)
                {
                    dto.ID = stored[i].ID;
                    break;
                }
            }

            // When Add fails, the controller's validation messages are joined with "; " if there
            // are any; otherwise a general message is returned.
            if (_manageCtrl.Add(dto))
                return null;
            if (_manageCtrl.ValidationErrors.Count > 0)
                return string.Join("; ", new List<string>(_manageCtrl.ValidationErrors).ToArray());
            return "Không lưu được dữ liệu GRP";
        }

        private static string Cell(System.Array row, int column)
        {
            // Convert.ToString turns an empty (null) cell into "", so Cell never returns null.
            return Convert.ToString(row.GetValue(1, column)).Trim();
        }

        /// <summary>
        /// Accepts an Excel date, or text as MM/yyyy or dd/MM/yyyy.
        /// </summary>
        private static bool TryDate(object value, out DateTime date)
        {
            date = DateTime.MinValue;
            if (value is DateTime)
            {
                date = (DateTime)value;
                return true;
            }
            // A double is read as an Excel OLE date serial number.
            if (value is double)
            {
                date = DateTime.FromOADate((double)value);
                return true;
            }
            // Text must match one of the four patterns exactly under the invariant culture; any
            // other text makes the row fail.
            return DateTime.TryParseExact(Convert.ToString(value).Trim(),
                new string[] { "MM/yyyy", "M/yyyy", "dd/MM/yyyy", "d/M/yyyy" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>
        /// An empty cell is 0.
        /// </summary>
        private static bool TryDecimal(object value, out decimal number)
        {
            number = 0;
            if (value is double)
            {
                // Excel gives numbers as doubles, and they are cast straight to decimal.
                number = (decimal)(double)value;
                return true;
            }
            string text = Convert.ToString(value).Trim();
            if (text == "")
                return true;
            // The current culture is tried first, and the invariant culture only when that fails.
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number)
                || decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
        }
    }
}
