/*
 * Runs the booking, repricing, campaign-mapping, eventlog and rating-import tools against the
 * shared database. Each test builds a fresh World, books spots through the booking UI and opens a
 * tool form. It sets the form's private controls and calls its private handlers through
 * reflection, then checks the grid data, the result text and the stored spots. Field, Call and
 * Click do the reflection, and WithFile answers the dialogs that an import opens. The "Database"
 * collection makes xUnit run these tests one at a time alongside the other tests in that
 * collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.Forms.OtherFrms;
using Xunit;

namespace TVAMS.Tests
{
    /// <summary>The Step 7 tools: booking checks, repricing, campaign mapping, eventlog and rating imports.</summary>
    [Collection("Database")]
    public class ToolTests
    {
        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField with Instance
        /// flags does not return a private field declared on a base type. The first match wins, so
        /// a derived field hides a base field of the same name. The cast to T throws if the field
        /// holds another type.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Looks only at the runtime type, so a private method inherited from a base type is not
        /// found. Unwrapping TargetInvocationException lets a test see the handler's own exception.
        /// Property getters are reached the same way, by their accessor name such as "get_Items".
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        private static void Click(object form, string handler)
        {
            // Matches the usual (sender, EventArgs) handler signature, with a null sender.
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs action, answering its open-file dialog with path (Mono's dialog: the file name box
        /// and the Open button) and closing any other modal form, whose caption is returned.
        /// </summary>
        internal static IList<string> WithFile(string path, Action action)
        {
            // Collects the captions of the non-file modal forms, in the order they are closed.
            var shown = new List<string>();
            // Mono's file dialog starts in the desktop folder and refuses even a typed path while it is
            // missing (run.sh makes it for the program).
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Desktop"));
            // This is the WinForms timer, so Tick runs on the UI thread. The modal loop of a
            // dialog that action opens keeps pumping messages, so the handler still runs while the
            // dialog is open.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Snapshot with ToList, because closing a form changes OpenForms while the loop is
                // running.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A file dialog form is recognised by its private "owner" field holding a
                    // FileDialog. Forms without that field, or whose field holds something else,
                    // take the else branch.
                    FieldInfo owner = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                    var dialog = owner == null ? null : owner.GetValue(form) as FileDialog;
                    if (dialog != null)
                    {
                        // Types the path and presses Open, as a user would, so the dialog returns
                        // the path to the code that showed it.
                        Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                        Field<Button>(dialog, "openSaveButton").PerformClick();
                    }
                    else
                    {
                        // Any other modal form, such as a closing message, is recorded and closed
                        // so that action can return.
                        shown.Add(form.Text);
                        form.Close();
                    }
                }
            };
            timer.Start();
            // The timer is stopped even if action throws, so it cannot close forms in later tests.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        private static void Book(World w, BookSchedulerDTO book, params int[] days)
        {
            // Books one spot with key A for the world's sub on each listed day of March 2027, and
            // asserts that each booking succeeds. A day listed twice gets two spots.
            var ui = World.Open(book.ID);
            decimal n, p, f;
            foreach (int d in days)
                Assert.True(ui.Book(Keys.A, w.Sub.Name, new DateTime(2027, 3, d), "", out n, out p, out f));
        }

        private static SpotDTO SpotOn(BookSchedulerDTO book, int day)
        {
            // Throws unless the schedule has exactly one spot on that day, so callers book a
            // single spot on any day they look up.
            return World.Static<IList<SpotDTO>>(typeof(Spot), "GetSpotsOfBookSch", book.ID).Single(s => s.BookDate.Date == new DateTime(2027, 3, day));
        }

        /// <summary>A GRP record of the section (target, market, CPRP) and a schedule booked by it.</summary>
        private static BookSchedulerDTO GrpBook(World w, decimal cprp, out string target, out string market)
        {
            // The world's Tag keeps these names unique, so rows left by earlier runs in the shared
            // database never match.
            target = "TG" + w.Tag;
            market = "MK" + w.Tag;
            var t = new TargetDTO { ID = Guid.NewGuid(), Name = target, Note = "" };
            var m = new MarketDTO { ID = Guid.NewGuid(), Name = market, Note = "" };
            World.Add(World.UC("UCManageTargetCtrl"), t);
            World.Add(World.UC("UCManageMarketCtrl"), m);
            // Ties the world's tape and section to the new target and market with the given CPRP.
            // The GRP repricing test expects a spot's price to be its GPRP times this CPRP.
            var grp = new GRPDTO
            {
                ID = Guid.NewGuid(), TapeID = w.Tape.ID, ContractSectionID = w.Section.ID, TargetID = t.ID, MarketID = m.ID,
                RequestGRP = 10, GPRP = 2, MaxGRP = 12, MaxGRPPercent = 20, CPRP = cprp, PurchaseGRP = 8, Note = "",
                BookMonth = World.From, FromDate = World.From, ToDate = World.To,
            };
            World.Add(World.UC("UCManageGRPCtrl"), grp);
            // GRPID links the schedule to the GRP record, and this is what the GRP repricing
            // treats as a schedule sold by GRP.
            var book = new BookSchedulerDTO
            {
                ID = Guid.NewGuid(), Code = "GB" + w.Tag, Name = "Lịch GRP " + w.Tag, TapeID = w.Tape.ID, ChanelID = w.Chanel.ID, ContractID = w.Contract.ID,
                ContractSectionID = w.Section.ID, RegisterDate = World.From, ValidFrom = World.From, ValidToDate = World.To, Note = "", GRPID = grp.ID,
            };
            World.Add(World.UC("UCManageBookSchedulerCtrl"), book);
            return book;
        }

        [Fact]
        public void CheckBookingListCountsSpotsPerDayAndTheLongestRunOfConsecutiveDays()
        {
            var w = new World();
            BookSchedulerDTO book = w.NewBook(World.From, World.To);
            // Days 2, 3, 3, 4 and 9 give 5 spots on 4 distinct days. Days 2 to 4 form the longest
            // run of 3, and day 9 stands alone. Day 3 holds 2 spots, and day 5 has none, so its
            // column is null.
            Book(w, book, 2, 3, 3, 4, 9);

            var form = new CheckPLQCFrm();
            // Any date in March selects the month.
            Field<DevExpress.XtraEditors.DateEdit>(form, "dateEdit_Month").DateTime = new DateTime(2027, 3, 15);
            Click(form, "simpleButton_Check_Click");
            DataRow row = ((DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gridControl_Books").DataSource)
                .Rows.Cast<DataRow>().Single(r => (string)r["Lịch book"] == book.Code);
            Assert.Equal(Tuple.Create(5, 4, 3), Tuple.Create((int)row["Số spot"], (int)row["Số ngày"], (int)row["Liên tục"]));
            Assert.Equal(new DateTime(2027, 3, 2), row["Từ ngày"]);
            Assert.Equal(new DateTime(2027, 3, 4), row["Đến ngày"]);
            Assert.Equal(2, row["3"]);
            Assert.Equal(DBNull.Value, row["5"]);

            // Only runs of at least 4 days: this schedule's run of 3 drops out.
            Field<DevExpress.XtraEditors.CheckEdit>(form, "checkEdit_OnlyContinuous").Checked = true;
            // The run of 3 is shorter than the 4 required, so the row drops out.
            Field<DevExpress.XtraEditors.SpinEdit>(form, "spinEdit_Days").Value = 4;
            Click(form, "simpleButton_Check_Click");
            Assert.DoesNotContain(((DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gridControl_Books").DataSource).Rows.Cast<DataRow>(),
                r => (string)r["Lịch book"] == book.Code);
        }

        [Fact]
        public void RecalculatingPricesGivesBookedSpotsTheNewPriceAndRefusesAPendingSpot()
        {
            var w = new World();
            BookSchedulerDTO book = w.NewBook(World.From, World.To);
            decimal n, p, f;
            // Key D1 with "OrderVT: 1" books the position-1 spot. The expected text shows its
            // priority amount of 50 doubling with the price, while the key-A spot carries a
            // priority amount of 0.
            Assert.True(World.Open(book.ID).Book(Keys.D1, w.Sub.Name, new DateTime(2027, 3, 3), "OrderVT: 1", out n, out p, out f));
            Book(w, book, 4);
            SpotDTO pending = SpotOn(book, 4);
            // Marking the spot pending locks it, so repricing reports it as an error and leaves
            // its amount at 100.
            pending.Pending = true;
            Assert.True(Spot.UpdateByID(pending.ID, pending, false));
            // Raising the price detail from 100 to 200 is the change that Recalculate applies.
            w.PriceDetail.Amount = 200;
            Assert.True(World.UC("UCManagePriceDetailCtrl").Update(w.PriceDetail));

            var result = new StringBuilder();
            // Recalculate takes the date range, the schedule code and a StringBuilder that
            // receives a log line per spot, and returns how many spots changed.
            int changed = (int)Call(new UpdateSpotsPriceFrm(), "Recalculate", World.From, World.To, book.Code, result);

            Assert.Equal(1, changed);
            Assert.Equal(Tuple.Create(200m, 100m), Tuple.Create(SpotOn(book, 3).Amount, SpotOn(book, 3).PriorityAmount));
            Assert.Equal(100m, SpotOn(book, 4).Amount);
            string text = result.ToString();
            Assert.Contains(string.Format("Lịch book {0}, ngày 03/03/2027, vị trí 1: giá 100 -> 200, ưu tiên 50 -> 100: Okie", book.Code), text);
            Assert.Contains(string.Format("Lịch book {0}, ngày 04/03/2027, vị trí A: giá 100 -> 200, ưu tiên 0 -> 0: Không cập nhật được (spot đang bị khóa): Error", book.Code), text);
            Assert.Contains("Đã tính lại giá 1 spot, 1 spot lỗi", text);
        }

        [Fact]
        public void RecalculatingByGRPPricesRatedSpotsAtGPRPTimesCPRPAndSkipsUnratedOnes()
        {
            var w = new World();
            // CPRP is 5.
            BookSchedulerDTO book = GrpBook(w, 5, out _, out _);
            Book(w, book, 3, 4);
            // Only the day-3 spot gets a GPRP of 3, so its price becomes 3 × 5 = 15. The day-4
            // spot has no GPRP, so it is warned about and keeps its price.
            Assert.True(Spot.UpdateGPRP(SpotOn(book, 3).ID, 3, 100));

            var result = new StringBuilder();
            int changed = (int)Call(new UpdateSpotsPriceFrm2(), "Recalculate", World.From, World.To, book.Code, result);

            Assert.Equal(1, changed);
            Assert.Equal(15m, SpotOn(book, 3).Amount);
            string text = result.ToString();
            Assert.Contains("Cảnh báo: 1 spot chưa có GRP, giữ nguyên giá", text);
            Assert.Contains("Đã tính lại giá 1 spot, 0 spot lỗi", text);

            // A schedule not sold by GRP is named and left alone.
            BookSchedulerDTO plain = w.NewBook(World.From, World.To);
            result.Clear();
            Assert.Equal(0, (int)Call(new UpdateSpotsPriceFrm2(), "Recalculate", World.From, World.To, plain.Code, result));
            Assert.Contains(string.Format("Lịch book {0} không book theo GRP", plain.Code), result.ToString());
        }

        [Fact]
        public void MappingReadsTheChannelsUnmappedCampaignsAndSavesTheChosenTapesCampaign()
        {
            var w = new World();
            string campaign = "TNS" + w.Tag;
            // Row 2 is a new campaign on the world's channel. Row 3 is the campaign already held
            // by the world's tape, and row 4 belongs to another channel. Column C is the channel
            // code, F the campaign and H the duration.
            string path = ImportTests.Workbook("TNS",
                ("C2", w.Chanel.Code), ("D2", "Brand"), ("E2", "x"), ("F2", campaign), ("G2", "AD1"), ("H2", 20.0), ("I2", "19:01"), ("K2", "PIB"),
                ("C3", w.Chanel.Code), ("D3", "Brand"), ("E3", "x"), ("F3", w.Tape.Campaign), ("G3", "AD2"), ("H3", 20.0), ("I3", "19:02"), ("K3", "PIB"),
                ("C4", "OTHER"), ("D4", "Brand"), ("E4", "x"), ("F4", "TNO" + w.Tag), ("G4", "AD3"), ("H4", 20.0), ("I4", "19:03"), ("K4", "PIB"));

            // The channel is given as "[code] name" text.
            var form = new MappingFrm { Chanel = "[" + w.Chanel.Code + "] " + w.Chanel.Name, FilePath = path };
            Click(form, "MappingFrm_Load");
            // Rows of another channel and campaigns already mapped to a tape are left out.
            object item = Assert.Single((IEnumerable)Call(form, "get_Items"));
            Assert.Equal(campaign, item.GetType().GetProperty("Campaign").GetValue(item));
            // The sheet's 20.0 comes back as the integer 20.
            Assert.Equal(20, item.GetType().GetProperty("Dur").GetValue(item));

            // Clicking a tape row with the campaign focused names the tape, then Save maps it.
            var tapes = (IList)Field<object>(form, "_tapes");
            var products = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView_Products");
            // The tape's index in _tapes is mapped to a grid row handle through
            // GetDataSourceRowIndex, because the grid's row order need not follow the list.
            int index = tapes.Cast<object>().ToList().FindIndex(t => (Guid)t.GetType().GetProperty("ID").GetValue(t) == w.Tape.ID);
            products.FocusedRowHandle = Enumerable.Range(0, products.RowCount).Single(h => products.GetDataSourceRowIndex(h) == index);
            // Row 0 is the only unmapped campaign.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView_BrandNames").FocusedRowHandle = 0;
            // The handler is called with null arguments, so it must act on the focused rows of
            // both grids.
            Call(form, "gridView2_RowCellClick", null, null);
            Assert.Equal(w.Tape.Name, item.GetType().GetProperty("TVCName").GetValue(item));
            Click(form, "simpleButton_Save_Click");

            // Reading the tape back by campaign shows that Save stored the mapping.
            Assert.Equal(w.Tape.ID, World.Static<TapeDTO>(typeof(Tape), "GetTapeByCampaign", campaign).ID);
        }

        [Fact]
        public void EventlogLinesAndBookedSpotsAreMarkedAiredWhenTheyMeetInTheBlocksTime()
        {
            var w = new World();
            // The block's printed name (made with the block) carries its air time.
            BlockNamesDTO name = World.Static<IList<BlockNamesDTO>>(typeof(BlockNames), "GetBlockNamesByBlockID", w.Block.ID).Single();
            // Only the time of day is checked here: the block airs from 19:00 to 19:05.
            name.StartTime = new DateTime(2000, 1, 1, 19, 0, 0);
            name.EndTime = new DateTime(2000, 1, 1, 19, 5, 0);
            Assert.True(World.UC("UCManageBlockNamesCtrl").Update(name));
            BookSchedulerDTO book = w.NewBook(World.From, World.To);
            // Spots are booked on 3 and 5 March.
            Book(w, book, 3, 5);
            // Dates are ddMMyyyy. Row 3 falls inside the block on a booked day and matches. Row 4
            // is on a day with no spot, so that log line is marked not aired. Row 5 has an
            // unreadable date and is reported. The booked spot on 5 March has no log line, so it
            // is marked not aired.
            string path = ImportTests.Workbook("Eventlog",
                ("A1", "Eventlog"), ("A2", "Ngày"), ("B2", "Giờ"), ("C2", "Mã băng"),
                ("A3", "03032027"), ("B3", "19:02:10"), ("C3", w.Tape.Code),
                ("A4", "04032027"), ("B4", "19:02:10"), ("C4", w.Tape.Code),
                ("A5", "3x032027"), ("B5", "19:02:10"), ("C5", w.Tape.Code));

            var form = new CompareEventlogFrm();
            Field<DevExpress.XtraEditors.TextEdit>(form, "textEdit_File").Text = path;
            Field<DevExpress.XtraEditors.DateEdit>(form, "dateEdit_From").DateTime = World.From;
            Field<DevExpress.XtraEditors.DateEdit>(form, "dateEdit_To").DateTime = World.To;
            Click(form, "simpleButton_Compare_Click");

            var log = (IList<EventLogDTO>)Field<DevExpress.XtraGrid.GridControl>(form, "gridControl_Eventlog").DataSource;
            Assert.Equal(new[] { "03/03 Có phát", "04/03 Không phát" }, log.Select(l => l.Date.ToString("dd/MM") + " " + l.BroadcastState));
            var booked = ((IList<EventLogDTO>)Field<DevExpress.XtraGrid.GridControl>(form, "gridControl_Book").DataSource).Where(b => b.TapeCode == w.Tape.Code);
            Assert.Equal(new[] { "03/03 19:00 - 19:05 Có phát", "05/03 19:00 - 19:05 Không phát" },
                booked.Select(b => b.Date.ToString("dd/MM") + " " + b.BroadcastTime + " " + b.BroadcastState));
            // The booked rows carry the tape's name and duration that the "Lịch book" grid shows.
            Assert.Equal(Tuple.Create(w.Tape.Name, w.Tape.Duration), Tuple.Create(booked.First().TapeName, booked.First().Duration));
            string msg = Field<DevExpress.XtraEditors.MemoEdit>(form, "memoEdit_Message").Text;
            Assert.Contains("Lỗi: Dòng thứ 5, định dạng ngày không hợp lệ \"1\", định dạng đúng phải là dd", msg);
            // Only the two readable rows are counted; the bad row is left out.
            Assert.Contains("-------- Đọc được 2 dòng dữ liệu --------", msg);
        }

        [Fact]
        public void SpotGRPImportFillsTheBookedSpotsOfTheCutAndReportsRowsWithoutASpot()
        {
            var w = new World();
            string target, market;
            BookSchedulerDTO book = GrpBook(w, 5, out target, out market);
            Book(w, book, 3);
            // Market is A1 less its first 9 and last 7 characters; the target is E3; rows from 5.
            string path = ImportTests.Workbook("Spots",
                ("A1", "Market : " + market + " (2027)"), ("E3", target),
                ("A5", w.Tape.Campaign), ("B5", "2027-03-03"), ("D5", w.Sub.Name), ("E5", 2.5),
                ("A6", w.Tape.Campaign), ("B6", "2027-03-04"), ("D6", w.Sub.Name), ("E6", 1.5),
                ("A7", w.Tape.Campaign), ("B7", "2027-03-04"), ("D7", "N/A"), ("E7", "x"));

            var form = new ImportSpotGPRPFrm();
            // The import ends with a modal form under the form's own caption, which WithFile
            // records.
            IList<string> shown = WithFile(path, form.Import);

            Assert.Contains(form.Text, shown);
            string text = Field<TextBox>(form, "textBox_Result").Text;
            // The Gross of the matched spot goes from 100.00 to 0.
            Assert.Contains(string.Format("Ngày 03/03/2027, cut {0}, tape {1}: Cập nhật thành công GPRP spot trong lịch book: GPRP 0.0000 -> 2.5, Gross 100.00 -> 0: Okie", w.Sub.Name, w.Tape.Campaign), text);
            Assert.Contains(string.Format("Ngày 04/03/2027, cut {0}, tape {1}: Không tìm thấy spot trong lịch book: Error", w.Sub.Name, w.Tape.Campaign), text);
            Assert.Contains("Tổng kết: nhập được 1 spot, không tìm thấy 1 spot, không thể cập nhật 0 spot", text);
            Assert.Equal(2.5m, SpotOn(book, 3).GPRP);
        }

        [Fact]
        public void ImportAddsAPricePerMinuteRowForEachSheetRowAndCountsBadRows()
        {
            // Only a login is needed, since price-per-minute rows use no contract data.
            World.Login();
            // A random band identifies this run's row in the shared table.
            string band = "IB" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Row 1 is a header. Row 2 is a full row, and row 3 has an unreadable date.
            string path = ImportTests.Workbook("ByMinutes",
                ("A1", "Date"), ("B1", "Timebands"),
                ("A2", "2027-03-01"), ("B2", band), ("C2", "Thời sự"), ("D2", ""), ("E2", 1.5), ("F2", "All"), ("G2", "HCM"), ("H2", "VTV"),
                ("A3", "not a date"), ("B3", band + "x"));

            var form = new ByMinutesListFrm();
            IList<string> shown = WithFile(path, form.Import);

            // Exactly one modal form is shown after the import.
            Assert.Equal(new[] { "Nhập dữ liệu" }, shown);
            // Matching either band name proves that the bad row was not saved, since Single would
            // throw on two matches.
            ByMinutesDTO row = World.UC("UCManageByMinutesCtrl").GetDTOList().Cast<ByMinutesDTO>().Single(r => r.Timebands == band || r.Timebands == band + "x");
            Assert.Equal(Tuple.Create(new DateTime(2027, 3, 1), band, 1.5m, "VTV"), Tuple.Create(row.Date, row.Timebands, row.Rtg, row.Channel));
        }
    }
}
