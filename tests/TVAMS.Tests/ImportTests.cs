using System;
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
                var r = new NPOI.SS.Util.CellReference(c.cell);
                IRow row = sheet.GetRow(r.Row) ?? sheet.CreateRow(r.Row);
                ICell cell = row.CreateCell(r.Col);
                if (c.value is double d) cell.SetCellValue(d);
                else cell.SetCellValue(Convert.ToString(c.value));
            }
            string path = Path.Combine(Path.GetTempPath(), "tvams-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var f = File.Create(path)) wb.Write(f);
            return path;
        }

        internal static string CallImport(string ctrlName, string path)
        {
            Type t = typeof(UCManageInfoCtrl).Assembly.GetType("TVAMS.BusinessServices.UCController." + ctrlName);
            object ctrl = Activator.CreateInstance(t, true);
            object[] args = { path, "" };
            try { t.GetMethod("Import", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(ctrl, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
            return (string)args[1];
        }

        [Fact]
        public void P3_PlaylistSheetIsImportedUnderTheDateInItsName()
        {
            World.Login();
            string file = "PX" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string path = Workbook("3(4)",
                ("A1", "Playlist 2027"),
                ("B3", file), ("C3", "19:00:00"), ("D3", "00:00:00"), ("E3", "00:00:20"), ("F3", "00:00:20"), ("H3", "ghi chú"));
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            string msg;
            try { msg = new UCImportPlaylistCtrlCaller().Import(path); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            Assert.Contains("--- Sheet[3(4)]: nhập được 1 thành công, bị lỗi 0", msg);
            PlaylistDTO row = World.UC("UCManagePlaylistCtrl").GetDTOList().Cast<PlaylistDTO>().Single(x => x.FileName == file);
            Assert.Equal(new DateTime(2027, 3, 4), row.DatePlayList);
            Assert.Equal("ghi chú", row.Note);
        }

        [Fact]
        public void C5_BookingSheetCreatesAScheduleAndBooksEachMarkedDay()
        {
            var w = new World();
            string path = Workbook("Sheet1",
                ("T2", "03/2027"), ("L5", "IMP" + w.Tag), ("AF5", w.Chanel.Code), ("Z4", w.Section.Code), ("X7", w.Tape.Code),
                ("D12", w.Sub.Name), ("J12", "A"), ("L12", "A"));
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            string msg;
            try { msg = CallImport("UCImportBookCtrl", path); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            Assert.Contains("--- Tổng kết: nhập được 2 thành công, bị lỗi 0", msg);
            BookSchedulerDTO book = BookScheduler.GetBookSchedulerByCode(w.Customer.Code + ":IMP" + w.Tag);
            Assert.Equal(2, book.SpotCount);
            Assert.Equal(new DateTime(2027, 3, 1), book.ValidFrom);

            // The same sheet again is refused: the schedule code already exists.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try { msg = CallImport("UCImportBookCtrl", path); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(string.Format("Lịch book [{0}] đã tồn tại trong hệ thống, để book lại bạn vui lòng xóa lịch đang có hiện tại trong hệ thống ra", book.Code), msg);
        }

        [Fact]
        public void G2_GRPRowsAreImportedAndAnUnknownTapeIsReported()
        {
            var w = new World();
            World.Add(World.UC("UCManageTargetCtrl"), new TargetDTO { ID = Guid.NewGuid(), Name = "TG" + w.Tag, Note = "" });
            World.Add(World.UC("UCManageMarketCtrl"), new MarketDTO { ID = Guid.NewGuid(), Name = "MK" + w.Tag, Note = "" });
            string path = Workbook("GRP",
                ("A3", w.Tape.Code), ("B3", w.Section.Code), ("C3", "TG" + w.Tag), ("D3", "MK" + w.Tag), ("E3", "03/2027"),
                ("H3", 10.0), ("I3", 2.0), ("J3", 12.0), ("K3", 20.0), ("L3", 5.0), ("M3", 8.0), ("N3", "ghi chú"),
                ("A4", "NOPE" + w.Tag), ("B4", w.Section.Code));
            string msg = CallImport("UCImportGRPCtrl", path);

            Assert.Contains(string.Format("Dòng 4: Không tìm thấy băng hình [NOPE{0}] trong hệ thống", w.Tag), msg);
            Assert.Contains("--- Tổng kết: nhập được 1 dòng thành công, bị lỗi 1", msg);
            GRPDTO grp = Assert.Single(GRP.GetGRPByCSID(w.Section.ID));
            Assert.Equal(10m, grp.RequestGRP);
            Assert.Equal(new DateTime(2027, 3, 31), grp.ToDate);
        }
    }
}
