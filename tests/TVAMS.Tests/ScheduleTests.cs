/*
 * Integration tests for the daily schedule, driven through its controllers and forms. Each
 * database test builds a fresh World fixture, books spots for one day through the booking UI from
 * World.Open, then reads the day back with UIDailyScheduleOrderCtrl to check numbering, swaps,
 * repricing and the order form. Non-public members are reached by reflection, mostly through
 * CallInternal, and forms run inside Ui.WithMainFrm while ModalDialogs.Run answers their dialogs.
 * The playout log tests use no database: they feed rows built by Row and Aired into
 * CompareEventlog. The last tests save configuration and playlist rows and read them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;
using Xunit;

namespace TVAMS.Tests
{
    /// <summary>
    /// xUnit never runs two tests of one collection in parallel, so these database writes do not
    /// interleave with those of other classes in the "Database" collection.
    /// </summary>
    [Collection("Database")]
    public class ScheduleTests
    {
        /// <summary>
        /// Invokes an instance method of any visibility by name. GetMethod with only a name and
        /// flags throws AmbiguousMatchException when the name is overloaded, so each name passed
        /// here must be unique on the target's type.
        /// </summary>
        private static object CallInternal(object target, string name, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Reflection wraps whatever the method throws in TargetInvocationException; rethrowing
            // the inner exception lets a test see the method's own exception type.
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        [Fact]
        public void DailyScheduleListsTheDaysSpotsInOrderAndSwapsAndReordersThem()
        {
            var w = new World();
            DateTime day = new DateTime(2027, 3, 4);
            BookSchedulerDTO book = w.NewBook(day, day);
            var ui = World.Open(book.ID);
            decimal n, p, f;
            // Each Book call puts one spot into w.Sub on the given day and must succeed; the three
            // decimal outputs are not checked in these tests.
            Assert.True(ui.Book(Keys.A, w.Sub.Name, day, "", out n, out p, out f));
            Assert.True(ui.Book(Keys.A, w.Sub.Name, day, "", out n, out p, out f));

            // The controller is bound to one day and one channel code, and its list is further
            // filtered by the ad type's Style.
            var order = new UIDailyScheduleOrderCtrl(day, w.Chanel.Code);
            IList<DailySchedulerOrderModel> rows = order.GetDailySchedulerOrderList(w.AdType.Style);
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => r.Ord).ToArray());
            Assert.All(rows, r => Assert.Equal(w.Tape.Code, r.TapeCode));
            Assert.All(rows, r => Assert.Equal(w.Sub.Name, r.AdCode));

            // DailySchedulerOrderFrm.CreateSpotOrds numbers the rows of one CUT 1..n; MoveSpot then swaps two of them.
            rows[0].SpotOrd = 1;
            rows[1].SpotOrd = 2;
            // Update gets both spots' id, order and slot in one call. Afterwards their Ord values
            // are exchanged: the first spot goes from 1 to 2 and the second from 2 to 1, as the
            // next asserts read.
            Assert.True(order.Update(rows[0].SpotID, rows[0].SpotOrd, rows[0].SlotID, rows[1].SpotID, rows[1].SpotOrd, rows[1].SlotID));
            IList<DailySchedulerOrderModel> swapped = order.GetDailySchedulerOrderList(w.AdType.Style);
            Assert.Equal(2, swapped.Single(r => r.SpotID == rows[0].SpotID).Ord);
            Assert.Equal(1, swapped.Single(r => r.SpotID == rows[1].SpotID).Ord);

            // UpdateSpotOrd stores the given number as it is: the second spot reads back Ord 5,
            // leaving a gap after 1 rather than being renumbered.
            Assert.True(order.UpdateSpotOrd(rows[1].SpotID, 5));
            Assert.Equal(5, order.GetDailySchedulerOrderList(w.AdType.Style).Single(r => r.SpotID == rows[1].SpotID).Ord);

            // Changing a spot's position in the grid reprices it: position 1 carries +50 %.
            DailySchedulerOrderModel row = swapped.Single(r => r.SpotID == rows[0].SpotID);
            row.Pos = '1';
            row.BroadcastTime = "19:01:00";
            row.ScheduleTime = "19:00:00";
            // The asserts read row itself, not a reloaded list. After UpdateSpot it holds Amount
            // 100 and PriorityAmount 50, which is the +50 % of position 1 taken on 100.
            Assert.True(order.UpdateSpot(row));
            Assert.Equal(100m, row.Amount);
            Assert.Equal(50m, row.PriorityAmount);
        }

        [Fact]
        public void AutomaticSortOfThreeSpotsOfOneTapeInOneCutLeavesTheirOrder()
        {
            var w = new World();
            DateTime day = new DateTime(2027, 3, 9);
            BookSchedulerDTO book = w.NewBook(day, day);
            var ui = World.Open(book.ID);
            decimal n, p, f;
            for (int k = 0; k < 3; k++)
                Assert.True(ui.Book(Keys.A, w.Sub.Name, day, "", out n, out p, out f));

            var order = new UIDailyScheduleOrderCtrl(day, w.Chanel.Code);
            IList<DailySchedulerOrderModel> rows = order.GetDailySchedulerOrderList(w.AdType.Style);
            Assert.Equal(3, rows.Count);
            // DailySchedulerOrderFrm's automatic sort: no other tape to swap with, so nothing moves.
            CallInternal(order, "ShortAutomated", rows);
            // The order is read back from a fresh list, so the stored numbering is checked, not
            // the rows in memory.
            Assert.Equal(new[] { 1, 2, 3 }, order.GetDailySchedulerOrderList(w.AdType.Style).Select(r => r.Ord).ToArray());
        }

        /// <summary>
        /// Opens DailySchedulerOrderFrm as the program does, an MDI child of the main window.
        /// </summary>
        private static void WithOrderForm(Action<DailySchedulerOrderFrm> use)
        {
            // The main window argument is not used. The order form is only built once the main
            // window exists, and use must close it; every caller here does.
            Ui.WithMainFrm(_ => use(new DailySchedulerOrderFrm()));
        }

        /// <summary>
        /// Adds a second CUT to the world's block, after w.Sub and with its hours.
        /// </summary>
        private static SubBlockDTO AddSecondCut(World w)
        {
            // Order 2 places the new CUT after w.Sub. Copying w.Sub's hours, price and priority
            // policy lets spots of both CUTs be booked on the same day.
            var cut2 = new SubBlockDTO
            {
                ID = Guid.NewGuid(), PrintedName = "CUT", Name = "CUT2" + w.Tag, BlockID = w.Block.ID, Order = 2, MaxDuration = 60, StartDate = World.From, EndDate = World.To,
                Status = 2, StartTime = w.Sub.StartTime, EndTime = w.Sub.EndTime, PriceID = w.Price.ID, PriorityPolicyID = w.Policy.ID, Description = "",
            };
            World.Add(World.UC("UCManageSubBlockCtrl"), cut2);
            return cut2;
        }

        /// <summary>
        /// The booking grid opens the order form on one spot (here of the second CUT); on closing
        /// the form renumbers that spot's CUT, whose order has a gap as a deleted spot leaves.
        /// </summary>
        [Fact]
        public void OrderFormOpenedOnASpotRenumbersThatSpotsCutOnClose()
        {
            var w = new World();
            DateTime day = new DateTime(2027, 3, 10);
            SubBlockDTO cut2 = AddSecondCut(w);
            var ui = World.Open(w.NewBook(day, day).ID);
            decimal n, p, f;
            // The list is expected as one spot in w.Sub, followed by two spots in the second CUT.
            foreach (string cut in new[] { w.Sub.Name, cut2.Name, cut2.Name })
                Assert.True(ui.Book(Keys.A, cut, day, "", out n, out p, out f));
            var order = new UIDailyScheduleOrderCtrl(day, w.Chanel.Code);
            IList<DailySchedulerOrderModel> rows = order.GetDailySchedulerOrderList(w.AdType.Style);
            // Setting the second CUT's last spot to 5 leaves that CUT's orders at 1, 5, the gap a
            // deleted spot would leave.
            Assert.True(order.UpdateSpotOrd(rows[2].SpotID, 5));

            WithOrderForm(form =>
            {
                form.AdType = w.AdType.Style;
                // The form is opened on rows[1], a spot of the second CUT, so on close it
                // renumbers that CUT.
                form.Display(day, w.Chanel.Code, rows[1].SpotID);
                form.Close();
            });
            // Traced: w.Sub keeps 1, and the second CUT goes from 1, 5 to 1, 2, giving 1, 1, 2 in
            // list order.
            Assert.Equal(new[] { 1, 1, 2 }, order.GetDailySchedulerOrderList(w.AdType.Style).Select(r => r.Ord).ToArray());
        }

        /// <summary>
        /// Ctrl+Down on the last spot of a CUT, whose Dịch xuống is off (moves stay in a CUT by
        /// default), leaves the spot in its CUT.
        /// </summary>
        [Fact]
        public void CtrlDownOnTheLastSpotOfACutLeavesItThereAsItsDisabledButtonDoes()
        {
            var w = new World();
            DateTime day = new DateTime(2027, 3, 13);
            SubBlockDTO cut2 = AddSecondCut(w);
            var ui = World.Open(w.NewBook(day, day).ID);
            decimal n, p, f;
            foreach (string cut in new[] { w.Sub.Name, cut2.Name })
                Assert.True(ui.Book(Keys.A, cut, day, "", out n, out p, out f));
            var order = new UIDailyScheduleOrderCtrl(day, w.Chanel.Code);
            // With one spot in each CUT, the first row is w.Sub's only spot and so the last spot
            // of its CUT.
            Guid spot = order.GetDailySchedulerOrderList(w.AdType.Style)[0].SpotID;

            WithOrderForm(form =>
            {
                form.AdType = w.AdType.Style;
                form.Display(day, w.Chanel.Code, spot);
                // The key handler is called with a null sender and Ctrl+Down; ModalDialogs.Run
                // answers "Yes" to any dialog it raises, so a prompt does not refuse the move.
                ModalDialogs.Run(() => CallInternal(form, "gridView1_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.Down)), "Yes");
                form.Close();
            });
            // After the form closes, the spot still reports w.Sub as its CUT.
            Assert.Equal(w.Sub.Name, order.GetDailySchedulerOrderList(w.AdType.Style).Single(r => r.SpotID == spot).AdCode);
        }

        /// <summary>
        /// Kiểm tra walks the neighbouring spots; after a full pass where every "same tape" pair
        /// was accepted, the next Kiểm tra walks them again.
        /// </summary>
        [Fact]
        public void RuleCheckAfterAFullPassChecksTheDayAgain()
        {
            var w = new World();
            DateTime day = new DateTime(2027, 3, 11);
            var ui = World.Open(w.NewBook(day, day).ID);
            decimal n, p, f;
            for (int k = 0; k < 3; k++)
                Assert.True(ui.Book(Keys.A, w.Sub.Name, day, "", out n, out p, out f));
            Guid spot = new UIDailyScheduleOrderCtrl(day, w.Chanel.Code).GetDailySchedulerOrderList(w.AdType.Style)[0].SpotID;

            WithOrderForm(form =>
            {
                form.AdType = w.AdType.Style;
                form.Display(day, w.Chanel.Code, spot);
                // Passing no parameter types selects the parameterless CheckRule by its signature
                // rather than by name alone.
                MethodInfo check = typeof(DailySchedulerOrderFrm).GetMethod("CheckRule", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                // Three neighbouring spots form two pairs, so with every prompt answered "Yes" the
                // collection returned by ModalDialogs.Run holds 2 entries. The equal count on the
                // second call shows that the second pass walks both pairs again.
                Assert.Equal(2, ModalDialogs.Run(() => check.Invoke(form, null), "Yes").Count);
                Assert.Equal(2, ModalDialogs.Run(() => check.Invoke(form, null), "Yes").Count);
                form.Close();
            });
        }

        /// <summary>
        /// A double-click on the booking grid's spot list opens the order form again after it was closed (a closed form is disposed).
        /// </summary>
        [Fact]
        public void SpotListDoubleClickOpensTheOrderFormAgainAfterItWasClosed()
        {
            var w = new World();
            DateTime day = new DateTime(2027, 3, 12);
            BookSchedulerDTO book = w.NewBook(day, day);
            var ui = World.Open(book.ID);
            decimal n, p, f;
            for (int k = 0; k < 2; k++)
                Assert.True(ui.Book(Keys.A, w.Sub.Name, day, "", out n, out p, out f));

            Ui.WithMainFrm(_ =>
            {
                var list = new TVAMS.PresentationServices.Forms.ListFrms.BookSchedulerListFrm();
                list.LoadDetailFrm();
                list.DetailFrm.Display(book.ID);
                var form = (BookSchedulerFrm)list.DetailFrm;
                form.Show();
                Func<string, object> field = name => typeof(BookSchedulerFrm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // A click on the day's cell of the CUT lists its two spots; the first is picked.
                var grid = form.gridControl_Booking.Controls.OfType<DataGridView>().Single();
                // Each grid column carries a GridColumn in Tag, and that column's own Tag holds a
                // date; the column for the test day is selected by it.
                DataGridViewColumn column = grid.Columns.Cast<DataGridViewColumn>().Single(c => day.Equals(((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).Tag));
                grid.CurrentCell = grid[column.Index, 0];
                // The mouse click is raised directly on row 0 of that column, and it fills
                // listBox_Spots with the spots of that cell.
                CallInternal(grid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(column.Index, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                var spots = (ListBox)field("listBox_Spots");
                spots.SelectedIndex = 0;
                // The double-click opens the order form held in the private _dailyFrm field, and
                // the next line closes it.
                CallInternal(form, "listBox_Spots_DoubleClick", spots, EventArgs.Empty);
                ((Form)field("_dailyFrm")).Close();
                // Shown again, the disposed form threw and ended the program.
                CallInternal(form, "listBox_Spots_DoubleClick", spots, EventArgs.Empty);
                // After the second double-click, the field holds a visible form again.
                Assert.True(((Form)field("_dailyFrm")).Visible);
                ((Form)field("_dailyFrm")).Close();
                form.Dispose();
                list.Dispose();
            });
        }

        private static DailySchedulerOrderModel Row(string block, string cut, string tape, string time)
        {
            // Only the block, CUT, tape and time window are set; each playout log test builds its
            // day from these rows.
            return new DailySchedulerOrderModel { Block = block, AdCode = cut, TapeCode = tape, Start_end_Time = time };
        }

        private static EventlogModel Aired(int h, int m, int s, string tape)
        {
            // Builds one log line aired at h:m:s; every line gets the same duration string.
            return new EventlogModel { HTime = h, MTime = m, STime = s, TapeCode = tape, Dur = "00:00:20:00" };
        }

        /// <summary>
        /// The comparison with the playout log marks the schedule when the log has fewer lines than
        /// the schedule (a spot not aired), and when it gives more blocks than the schedule (here the
        /// last CUT of the day holds one spot).
        /// </summary>
        [Fact]
        public void EventlogComparisonMarksTheScheduleWhenLogAndScheduleDifferInSize()
        {
            var ctrl = new UCManageDailyScheduleCtrl();
            var missed = new List<DailySchedulerOrderModel> { Row("B1", "C1", "T1", "19:00 - 19:05"), Row("B1", "C1", "T1", "19:00 - 19:05"), Row("B1", "C1", "T1", "19:00 - 19:05") };
            // Three scheduled rows are compared with two log lines. With fewer log lines than
            // rows, every row is marked ErrorDaily.
            CallInternal(ctrl, "CompareEventlog", missed, new List<EventlogModel> { Aired(19, 0, 0, "T1"), Aired(19, 0, 20, "T1") });
            Assert.All(missed, r => Assert.Equal((int)BroadcastStatus.ErrorDaily, r.BroadcastStatus));

            var day = new List<DailySchedulerOrderModel> { Row("B1", "C1", "T1", "19:00 - 19:05"), Row("B2", "C2", "T2", "20:00 - 20:05"), Row("B2", "C3", "T3", "20:00 - 20:05") };
            // Three rows over blocks B1 and B2 are compared with three log lines. The first line
            // aired tape X where the schedule has T1, so day[0] is marked MissTape.
            CallInternal(ctrl, "CompareEventlog", day, new List<EventlogModel> { Aired(19, 0, 0, "X"), Aired(20, 0, 0, "T2"), Aired(20, 2, 0, "T3") });
            Assert.Equal((int)BroadcastStatus.MissTape, day[0].BroadcastStatus);
        }

        /// <summary>
        /// A day whose last CUT holds a single spot is compared up to that spot, and a log of a
        /// single line is compared too.
        /// </summary>
        [Fact]
        public void EventlogComparisonReachesASingleSpotInTheLastCut()
        {
            var day = new List<DailySchedulerOrderModel> { Row("B1", "C1", "T1", "19:00 - 19:05"), Row("B1", "C1", "T1", "19:00 - 19:05"), Row("B1", "C2", "T2", "19:00 - 19:05") };
            // The last CUT, C2, holds one spot. The third log line aired X instead of T2, so that
            // spot is marked MissTape.
            CallInternal(new UCManageDailyScheduleCtrl(), "CompareEventlog", day, new List<EventlogModel> { Aired(19, 0, 0, "T1"), Aired(19, 0, 20, "T1"), Aired(19, 2, 0, "X") });
            Assert.Equal((int)BroadcastStatus.MissTape, day[2].BroadcastStatus);
            var one = new List<DailySchedulerOrderModel> { Row("B1", "C1", "T1", "19:00 - 19:05") };
            // A one-row day compared with a one-line log that has the wrong tape still marks the
            // row MissTape.
            CallInternal(new UCManageDailyScheduleCtrl(), "CompareEventlog", one, new List<EventlogModel> { Aired(19, 0, 0, "X") });
            Assert.Equal((int)BroadcastStatus.MissTape, one[0].BroadcastStatus);
        }

        /// <summary>
        /// A playout log that ends inside the first block leaves the later, unaired block marked.
        /// </summary>
        [Fact]
        public void EventlogEndingBeforeTheLastBlockMarksThatBlockNotAired()
        {
            var day = new List<DailySchedulerOrderModel> { Row("B1", "C1", "T1", "19:00 - 19:05"), Row("B2", "C2", "T2", "20:00 - 20:05") };
            // Both log lines fall at 19:00 in block B1, so nothing covers B2's 20:00 window and
            // day[1] is marked ErrorDaily.
            CallInternal(new UCManageDailyScheduleCtrl(), "CompareEventlog", day, new List<EventlogModel> { Aired(19, 0, 0, "T1"), Aired(19, 0, 20, "T1") });
            Assert.Equal((int)BroadcastStatus.ErrorDaily, day[1].BroadcastStatus);
        }

        [Fact]
        public void LockingADateShowsItLockedAndUnlockingFreesIt()
        {
            var w = new World();
            DateTime day = new DateTime(2027, 3, 5);
            // A booking for the day is created first. The lock methods are non-public, so they are
            // called through CallInternal.
            w.NewBook(day, day);
            var order = new UIDailyScheduleOrderCtrl(day, w.Chanel.Code);
            CallInternal(order, "LockThisDate", w.Chanel.Code, day);
            // Lock, check and unlock all take the channel code and the day. The check reads true
            // after locking and false after unlocking.
            Assert.True((bool)CallInternal(order, "IsThisDateLocked", w.Chanel.Code, day));
            CallInternal(order, "UnLockThisDate", w.Chanel.Code, day);
            Assert.False((bool)CallInternal(order, "IsThisDateLocked", w.Chanel.Code, day));
        }

        [Fact]
        public void DailyScheduleRulesSavedFromTheConfigurationFormAreReadBackOnLoad()
        {
            World.Login();
            // DailyScheduleRules is looked up by its full name in the business assembly. Its
            // static Settings gives the object that Save and Load act on.
            Type t = typeof(UCManageInfoCtrl).Assembly.GetType("TVAMS.Configurations.DailyScheduleRules");
            object settings = t.GetProperty("Settings").GetValue(null);
            try
            {
                t.GetProperty("Allow2NearSpotsSameTape").SetValue(settings, true);
                t.GetMethod("Save").Invoke(settings, null);
                // Setting false in memory before Load proves that the true read back comes from
                // what Save stored.
                t.GetProperty("Allow2NearSpotsSameTape").SetValue(settings, false);
                t.GetMethod("Load").Invoke(settings, null);
                Assert.True((bool)t.GetProperty("Allow2NearSpotsSameTape").GetValue(settings));
            }
            finally
            {
                // The finally block stores false again whether the assert passes or fails.
                t.GetProperty("Allow2NearSpotsSameTape").SetValue(settings, false);
                t.GetMethod("Save").Invoke(settings, null);
            }
        }

        [Fact]
        public void ReportSettingsOfTheDailyScheduleAreSavedAndReadBackOnLoad()
        {
            World.Login();
            Type t = typeof(UCManageInfoCtrl).Assembly.GetType("TVAMS.Configurations.ReportConfiguration");
            object settings = t.GetProperty("Settings").GetValue(null);
            string[] names = { "DailySchLeftDepart", "DailySchLeftSign", "DailySchRightDepart", "DailySchRightSign" };
            // Load runs first, so the in-memory settings start from the stored ones before the
            // four values change.
            t.GetMethod("Load").Invoke(settings, null);
            foreach (string name in names)
                t.GetProperty(name).SetValue(settings, name + " đã lưu");
            t.GetMethod("Save").Invoke(settings, null);
            // Blanking the four values before Load proves that the asserts read stored values, not
            // the ones in memory.
            foreach (string name in names)
                t.GetProperty(name).SetValue(settings, "");
            t.GetMethod("Load").Invoke(settings, null);
            foreach (string name in names)
                Assert.Equal(name + " đã lưu", t.GetProperty(name).GetValue(settings));
        }

        [Fact]
        public void AddOnThePlaylistListGivesANewPlaylistThatIsSavedAndListed()
        {
            World.Login();
            // UIPlaylistCtrl is created by name and used as a detail controller. Ui.New asks it
            // for a fresh model, and Ui.Save returns the new row's id.
            var ctrl = (UIDetailCtrl)Ui.Create("UIPlaylistCtrl");
            PlaylistModel model = Ui.New<PlaylistModel>(ctrl);
            Assert.NotNull(model);
            model.FileName = "PL" + Guid.NewGuid().ToString("N").Substring(0, 8);
            model.OnAir = "19:00:00";
            Guid id = Ui.Save(ctrl, model);
            // The saved playlist is found by that id in the manage controller's full list.
            PlaylistDTO row = World.UC("UCManagePlaylistCtrl").GetDTOList().Cast<PlaylistDTO>().Single(x => x.ID == id);
            Assert.Equal(model.FileName, row.FileName);
        }

        [Fact]
        public void PlaylistRowsAreSavedAndListed()
        {
            World.Login();
            string file = "PL" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The row is written through the import controller's per-row method; ImportAPlaylist
            // must return true.
            var ctrl = new UCImportPlaylistCtrlCaller();
            Assert.True(ctrl.ImportAPlaylist(file, "19:00:00", "00:00:00", "00:00:20", "00:00:20", "ghi chú", new DateTime(2027, 3, 1)));
            UCManageInfoCtrl list = World.UC("UCManagePlaylistCtrl");
            // Single requires that exactly one stored playlist has this file name, which the
            // random name makes likely.
            PlaylistDTO row = list.GetDTOList().Cast<PlaylistDTO>().Single(x => x.FileName == file);
            Assert.Equal("19:00:00", row.OnAir);
            Assert.Equal(new DateTime(2027, 3, 1), row.DatePlayList);
        }
    }

    /// <summary>UCImportPlaylistCtrl is internal; ImportAPlaylist is what both the Excel import and the list use per row.</summary>
    internal sealed class UCImportPlaylistCtrlCaller
    {
        /// <summary>
        /// The controller type is found by its full name because this assembly cannot refer to it
        /// directly.
        /// </summary>
        public static readonly Type T = typeof(UCManageInfoCtrl).Assembly.GetType("TVAMS.BusinessServices.UCController.UCImportPlaylistCtrl");
        /// <summary>
        /// Passing true lets Activator use a non-public parameterless constructor.
        /// </summary>
        public readonly object Ctrl = Activator.CreateInstance(T, true);

        public bool ImportAPlaylist(string fileName, string onAir, string sIn, string sOut, string duration, string note, DateTime date)
        {
            // The arguments go in the method's order: file name, on-air time, in, out, duration,
            // note and date. Unlike with CallInternal, an exception from the method arrives
            // wrapped in TargetInvocationException.
            return (bool)T.GetMethod("ImportAPlaylist").Invoke(Ctrl, new object[] { fileName, onAir, sIn, sOut, duration, note, date });
        }
    }
}
