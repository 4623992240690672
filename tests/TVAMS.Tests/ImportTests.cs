/*
 * Drives the business layer's Excel importers on workbooks that NPOI writes. Workbook builds a
 * sheet cell by cell, and CallImport creates a controller by name and runs its Import by
 * reflection. Each test then checks the summary message and the rows stored. The tests cover the
 * playlist, booking, GRP and voucher imports, the event-log and TNS readers of UCEventLogCtrl, and
 * how rows with values that do not parse, or with empty key cells, are counted. Every change to
 * the thread culture is undone in a finally block so later tests are not affected.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using Xunit;

namespace TVAMS.Tests
{
    [Collection("Database")]
    public class ImportTests
    {
        /// <summary>Writes an .xlsx whose cells are given as "A1" → value.</summary>
        internal static string Workbook(string sheetName, params (string cell, object value)[] cells)
        {
            var wb = new XSSFWorkbook();
            ISheet sheet = wb.CreateSheet(sheetName);
            foreach (var c in cells)
            {
                // CellReference parses A1 notation into zero-based indexes, so "B3" becomes row 2,
                // column 1.
                var r = new NPOI.SS.Util.CellReference(c.cell);
                // A row is created once and then reused, so several cells of the same row end up
                // on it.
                IRow row = sheet.GetRow(r.Row) ?? sheet.CreateRow(r.Row);
                ICell cell = row.CreateCell(r.Col);
                // Only doubles become numeric cells. Everything else, ints included, is written as
                // text through Convert.ToString.
                if (c.value is double d) cell.SetCellValue(d);
                else cell.SetCellValue(Convert.ToString(c.value));
            }
            string path = Path.Combine(Path.GetTempPath(), "tvams-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var f = File.Create(path)) wb.Write(f);
            return path;
        }

        /// <summary>
        /// Runs an import controller's Import on a file and gives back its message; the thread
        /// culture the import sets is put back after.
        /// </summary>
        internal static string CallImport(string ctrlName, string path)
        {
            // The controller is looked up by full name in the assembly of UCManageInfoCtrl.
            // CreateInstance is allowed to use a non-public constructor.
            Type t = typeof(UCManageInfoCtrl).Assembly.GetType("TVAMS.BusinessServices.UCController." + ctrlName);
            object ctrl = Activator.CreateInstance(t, true);
            // Import takes the path and a message parameter passed by reference. Invoke copies the
            // message back into args[1], which is why the array is kept and read at the end.
            object[] args = { path, "" };
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Unwrapping TargetInvocationException lets the caller see the importer's own
            // exception type. The finally block restores the culture whether or not the import
            // throws.
            try { t.GetMethod("Import", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(ctrl, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            return (string)args[1];
        }

        [Fact]
        public void PlaylistSheetIsImportedUnderTheDateInItsName()
        {
            World.Login();
            string file = "PX" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The sheet name "3(4)" gives month 3, day 4, and A1 gives the year 2027, which the
            // assertion on DatePlayList confirms. The data row is row 3.
            string path = Workbook("3(4)",
                ("A1", "Playlist 2027"),
                ("B3", file), ("C3", "19:00:00"), ("D3", "00:00:00"), ("E3", "00:00:20"), ("F3", "00:00:20"), ("H3", "ghi chú"));
            string msg = CallImport("UCImportPlaylistCtrl", path);

            Assert.Contains("--- Sheet[3(4)]: nhập được 1 thành công, bị lỗi 0", msg);
            // The unique file name picks this row out of every playlist stored.
            PlaylistDTO row = World.UC("UCManagePlaylistCtrl").GetDTOList().Cast<PlaylistDTO>().Single(x => x.FileName == file);
            Assert.Equal(new DateTime(2027, 3, 4), row.DatePlayList);
            Assert.Equal("ghi chú", row.Note);
        }

        [Fact]
        public void BookingSheetCreatesAScheduleAndBooksEachMarkedDay()
        {
            var w = new World();
            // Each World value sits in the cell the importer reads it from. The two "A" marks in
            // row 12 make two bookings, so the summary counts 2 and SpotCount is 2.
            string path = Workbook("Sheet1",
                ("T2", "03/2027"), ("L5", "IMP" + w.Tag), ("AF5", w.Chanel.Code), ("Z4", w.Section.Code), ("X7", w.Tape.Code),
                ("D12", w.Sub.Name), ("J12", "A"), ("L12", "A"));
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // This import runs under en-US. The culture is put back after each of the two runs.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            string msg;
            try { msg = CallImport("UCImportBookCtrl", path); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            Assert.Contains("--- Tổng kết: nhập được 2 thành công, bị lỗi 0", msg);
            // The stored schedule code is the customer code, a colon, and the code written in L5.
            BookSchedulerDTO book = BookScheduler.GetBookSchedulerByCode(w.Customer.Code + ":IMP" + w.Tag);
            Assert.Equal(2, book.SpotCount);
            // ValidFrom is the first day of the month given in T2.
            Assert.Equal(new DateTime(2027, 3, 1), book.ValidFrom);

            // The same sheet again is refused: the schedule code already exists.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try { msg = CallImport("UCImportBookCtrl", path); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            // The whole message must equal the refusal, so the second run imports nothing else.
            Assert.Equal(string.Format("Lịch book [{0}] đã tồn tại trong hệ thống, để book lại bạn vui lòng xóa lịch đang có hiện tại trong hệ thống ra", book.Code), msg);
        }

        [Fact]
        public void GRPRowsAreImportedAndAnUnknownTapeIsReported()
        {
            var w = new World();
            World.Add(World.UC("UCManageTargetCtrl"), new TargetDTO { ID = Guid.NewGuid(), Name = "TG" + w.Tag, Note = "" });
            World.Add(World.UC("UCManageMarketCtrl"), new MarketDTO { ID = Guid.NewGuid(), Name = "MK" + w.Tag, Note = "" });
            // Row 3 is complete, while row 4 names a tape that does not exist. E3 gives the month,
            // and ToDate comes out as that month's last day, the 31st.
            string path = Workbook("GRP",
                ("A3", w.Tape.Code), ("B3", w.Section.Code), ("C3", "TG" + w.Tag), ("D3", "MK" + w.Tag), ("E3", "03/2027"),
                ("H3", 10.0), ("I3", 2.0), ("J3", 12.0), ("K3", 20.0), ("L3", 5.0), ("M3", 8.0), ("N3", "ghi chú"),
                ("A4", "NOPE" + w.Tag), ("B4", w.Section.Code));
            string msg = CallImport("UCImportGRPCtrl", path);

            // The row number in the message is the sheet's own 1-based one: A4 is row 4.
            Assert.Contains(string.Format("Dòng 4: Không tìm thấy băng hình [NOPE{0}] trong hệ thống", w.Tag), msg);
            Assert.Contains("--- Tổng kết: nhập được 1 dòng thành công, bị lỗi 1", msg);
            GRPDTO grp = Assert.Single(GRP.GetGRPByCSID(w.Section.ID));
            Assert.Equal(10m, grp.RequestGRP);
            Assert.Equal(new DateTime(2027, 3, 31), grp.ToDate);
        }

        [Fact]
        public void VoucherRowsAreInsertedOrUpdatedBySoCTuAndABadRowIsCounted()
        {
            World.Login();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Builds three voucher rows under a header in row 7, with only D8 differing between
            // calls. The second import therefore meets rows A and B already stored under their "Số
            // CT".
            Func<string, string> book = note => Workbook("BK",
                ("A7", "Số CT ghi sổ"), ("H7", "Tiền NT"), ("P7", "Số CT"),
                ("A8", "GS1"), ("D8", note), ("H8", 100.0), ("O8", "2027-03-01"), ("P8", "A" + tag), ("R8", "2027-03-01"), ("U8", "2027-03-01"), ("V8", "2027-03-01"),
                ("A9", "GS2"), ("D9", "thu"), ("H9", 200.0), ("O9", "2027-03-02"), ("P9", "B" + tag), ("R9", "2027-03-02"), ("U9", "2027-03-02"), ("V9", "2027-03-02"),
                ("A10", "GS3"), ("H10", 300.0), ("O10", "0207-03-01"), ("P10", "C" + tag), ("R10", "2027-03-03"), ("U10", "2027-03-03"), ("V10", "2027-03-03"));
            // GS3's year 0207 is refused by the database (a datetime starts in 1753).
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            string msg = null;
            IList<string> refused;
            try
            {
                // The first run stores A and B. C fails and raises exactly one error dialog.
                refused = ModalDialogs.Run(() => msg = CallImport("UCImportBangKeCTuCtrl", book("lần 1")));
                // The toolbar's Nhập on the voucher list, on the same rows with one note changed.
                Assert.Equal(new[] { "Lỗi khi thực hiện câu truy vấn sql", "Nhập dữ liệu" }, ToolTests.WithFile(book("lần 2"), new TVAMS.PresentationServices.Forms.ListFrms.BangKeCTuListFrm().Import));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            Assert.Equal(new[] { "Lỗi khi thực hiện câu truy vấn sql: OK" }, refused);
            Assert.Contains("--- Sheet[BK]: nhập được 2 thành công, bị lỗi 1", msg);
            var rows = World.UC("UCManageBangKeChungTuCtrl").GetDTOList().Cast<BangKeChungTuDTO>().Where(r => r.SoCTu.EndsWith(tag)).OrderBy(r => r.SoCTu).ToList();
            // Exactly two rows carry the tag, and A carries the second run's note. The voucher
            // rows are therefore matched on "Số CT" and updated rather than added twice. "0"
            // formatting drops the decimals, so 100.0 prints as "100".
            Assert.Equal(new[] { "A" + tag + " lần 2 100", "B" + tag + " thu 200" }, rows.Select(r => r.SoCTu + " " + r.DienGiai + " " + r.TienNTe.ToString("0")));
        }

        [Fact]
        public void VoucherRowWithAnAmountOrADateThatDoesNotParseIsCountedAsFailedAndNotSaved()
        {
            World.Login();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            string path = Workbook("BK",
                ("A7", "Số CT ghi sổ"), ("H7", "Tiền NT"), ("P7", "Số CT"),
                ("A8", "GS1"), ("H8", "một trăm"), ("O8", "2027-03-01"), ("P8", "A" + tag), ("R8", "2027-03-01"), ("U8", "2027-03-01"), ("V8", "2027-03-01"),
                ("A9", "GS2"), ("H9", 200.0), ("O9", "mồng 2"), ("P9", "B" + tag), ("R9", "2027-03-02"), ("U9", "2027-03-02"), ("V9", "2027-03-02"));
            string msg = CallImport("UCImportBangKeCTuCtrl", path);

            Assert.Contains("--- Sheet[BK]: nhập được 0 thành công, bị lỗi 2", msg);
            Assert.DoesNotContain(World.UC("UCManageBangKeChungTuCtrl").GetDTOList().Cast<BangKeChungTuDTO>(), r => r.SoCTu.EndsWith(tag));
        }

        [Fact]
        public void EventlogTimeWhoseSecondsRoundUpCarriesIntoTheMinute()
        {
            // 12:14:59.7 as Excel's fraction of a day; its seconds round to 60.
            string path = Workbook("Eventlog", ("A3", (12 * 3600 + 14 * 60 + 59.7) / 86400), ("B3", "BH 1"), ("C3", "Băng"), ("D3", "20"));
            // GetEventlog is called by reflection with the channel and the path. The assertion
            // expects exactly one line back from the one data row.
            Type t = typeof(UCManageInfoCtrl).Assembly.GetType("TVAMS.BusinessServices.UCController.UCEventLogCtrl");
            var lines = (IList<TVAMS.PresentationServices.ViewObjects.EventlogModel>)t.GetMethod("GetEventlog")
                .Invoke(Activator.CreateInstance(t, true), new object[] { "HTV2", path });
            var line = lines.Single();
            // The carried value must show both in BroadcastTime and in the separate hour, minute
            // and second fields.
            Assert.Equal("12:15:00 12 15 0", line.BroadcastTime + " " + line.HTime + " " + line.MTime + " " + line.STime);
        }

        [Fact]
        public void TNSReportWithADurationThatIsNoNumberIsReportedAndNoRowsAreHandedBack()
        {
            // Row 2 has a numeric duration in column E, while row 3 has text there.
            string path = Workbook("TNS",
                ("C2", "HTV7"), ("E2", "30"), ("F2", "Chiến dịch"), ("G2", "x"), ("I2", "QC1"),
                ("C3", "HTV7"), ("E3", "ba mươi"), ("F3", "Chiến dịch"), ("G3", "x"), ("I3", "QC2"));
            Type t = typeof(UCManageInfoCtrl).Assembly.GetType("TVAMS.BusinessServices.UCController.UCEventLogCtrl");
            System.Collections.IList rows = null;
            // GetReport is non-public. One dialog is shown, and the result is empty, so the valid
            // row 2 is not handed back either.
            IList<string> dialogs = ModalDialogs.Run(() => rows = (System.Collections.IList)t.GetMethod("GetReport", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Activator.CreateInstance(t, true), new object[] { "HTV7", path }));
            Assert.Equal(new[] { ": OK" }, dialogs);
            Assert.Empty(rows);
        }

        [Fact]
        public void PlaylistRowWithAnEmptyFileNameIsImportedAndTheRowsBelowItToo()
        {
            World.Login();
            string file = "PE" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Row 3 has no file name in column B. It still counts as imported, and the import goes
            // on to row 4.
            string path = Workbook("3(5)", ("A1", "Playlist 2027"),
                ("C3", "19:00:00"), ("F3", "00:00:20"), ("B4", file), ("C4", "19:00:20"), ("F4", "00:00:20"));
            string msg = CallImport("UCImportPlaylistCtrl", path);

            Assert.Contains("--- Tổng kết: nhập được 2 thành công, bị lỗi 0", msg);
            Assert.Single(World.UC("UCManagePlaylistCtrl").GetDTOList().Cast<PlaylistDTO>(), x => x.FileName == file);
        }

        [Fact]
        public void VoucherRowWithAnEmptyColumnAIsImportedAndTheRowsBelowItToo()
        {
            World.Login();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Row 8 has every field except column A. Both it and row 9 are imported and keep their
            // notes.
            string path = Workbook("BK",
                ("A7", "Số CT ghi sổ"), ("H7", "Tiền NT"), ("P7", "Số CT"),
                ("D8", "chi"), ("H8", 100.0), ("O8", "2027-03-01"), ("P8", "A" + tag), ("R8", "2027-03-01"), ("U8", "2027-03-01"), ("V8", "2027-03-01"),
                ("A9", "GS2"), ("D9", "thu"), ("H9", 200.0), ("O9", "2027-03-02"), ("P9", "B" + tag), ("R9", "2027-03-02"), ("U9", "2027-03-02"), ("V9", "2027-03-02"));
            string msg = CallImport("UCImportBangKeCTuCtrl", path);

            Assert.Contains("--- Sheet[BK]: nhập được 2 thành công, bị lỗi 0", msg);
            var rows = World.UC("UCManageBangKeChungTuCtrl").GetDTOList().Cast<BangKeChungTuDTO>().Where(r => r.SoCTu.EndsWith(tag)).OrderBy(r => r.SoCTu).ToList();
            Assert.Equal(new[] { "A" + tag + " chi", "B" + tag + " thu" }, rows.Select(r => r.SoCTu + " " + r.DienGiai));
        }
    }
}
