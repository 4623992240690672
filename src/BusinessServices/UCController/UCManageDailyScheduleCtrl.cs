/*
 * Backs the daily broadcast schedule screen. Record create, read, update, delete and search are
 * handed to DailySchedule, while the other methods edit single spots and check the booked schedule
 * against what actually aired. Spot edits (UpdateSpot, both SwapSpots overloads, UpdateSpotOrd)
 * load a SpotDTO, change its order, slot or position, reprice it where slot or position changes,
 * and write it back; swaps are wrapped in a DBAccess transaction. ShortAutomated and ShortGat walk
 * an ordered list of schedule rows and reorder spots in the database through SwapSpots. Compare
 * matches rows against a report list by ad code and campaign. CompareEventlog first groups rows
 * with GetDailyBlock and log entries with GetEventLogBlock into blocks of runs, then writes
 * statuses into the passed-in objects on both sides.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.UTIL;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// Overrides the UCManageInfoCtrl members for listing, searching, fetching, adding, updating
    /// and deleting so that they act on DailySchedule records, and adds spot-level editing,
    /// reordering and broadcast checks.
    /// </summary>
    public class UCManageDailyScheduleCtrl : UCManageInfoCtrl
    {
        /// <summary>
        /// Number of GAT rows ShortGat counts before its counter resets. With 2, the first GAT row
        /// met is moved to the front of its AdCode run, the next one that can be swapped is moved
        /// to the back, and then the pattern starts again.
        /// </summary>
        private const int MAX_GAT = 2;

        public UCManageDailyScheduleCtrl()
            : base() { }

        /// <summary>
        /// Looks the channel up by its code and lets Chanel.IsLocked decide. IsThisDateLocked below
        /// answers a similar question from the DailySchedule record's Status instead.
        /// </summary>
        public bool IsLockedDate(string chanel, DateTime date)
        {
            ChanelDTO channel = Chanel.GetChanelByCode(chanel);
            return Chanel.IsLocked(channel, date);
        }
            

        /// <summary>
        /// Wraps the DTO in a DailySchedule and updates it. On failure the item's ValidationErrors
        /// are copied into the inherited _validationErrors; on success that field is left as it
        /// was.
        /// </summary>
        public override bool Update(DataTranslationServices.DataTranslationObjects.ObjectDTO obj)
        {
            DailySchedule item = new DailySchedule(obj);
            if (item.Update())
            {
                return true;
            }
            _validationErrors = item.ValidationErrors;
            return false;
        }

        /// <summary>
        /// Same pattern as Update, but calls Save to store a new record; a failed save replaces
        /// _validationErrors with the item's errors.
        /// </summary>
        public override bool Add(DataTranslationServices.DataTranslationObjects.ObjectDTO obj)
        {
            DailySchedule item = new DailySchedule(obj);
            if (item.Save())
            {
                return true;
            }
            _validationErrors = item.ValidationErrors;
            return false;
        }

        public override bool Delete(Guid SelectedID)
        {
            return DailySchedule.DeleteByID(SelectedID);
        }

        public override IList<DataTranslationServices.DataTranslationObjects.ObjectDTO> GetDTOList()
        {
            return DailySchedule.GetDailyScheduleList();
        }

        public override DataTranslationServices.DataTranslationObjects.ObjectDTO GetByID(Guid objID)
        {
            return DailySchedule.GetDailyScheduleByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(DailyScheduleDTO);
        }

        public override IList<DataTranslationServices.DataTranslationObjects.ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return DailySchedule.Search(filters);
        }

        /// <summary>
        /// Applies user edits from tmp to the stored spot with the same ID. Only Position, Note,
        /// BroadcastTime, ScheduleTime, Pending and IsBroadcast come from tmp; every other field
        /// keeps its stored value. When Position changes, Amount and PriorityAmount are repriced
        /// first. On return tmp refers to the stored object, so the caller sees the new amounts;
        /// this replacement happens before UpdateInfo, and so it also happens when the save returns
        /// false.
        /// </summary>
        internal bool UpdateSpot(ref SpotDTO tmp)
        {
            Spot s = new Spot();
            SpotDTO spot = s.GetSpotByID(tmp.ID);

            // Recalculate price when position changed.
            if (spot.Position != tmp.Position)
            {
                // Pricing uses the spot's stored slot and book schedule, the new position from tmp
                // and the stored BookDate; this method never changes SlotID.
                BookSchedulerDTO bookSch = BookScheduler.GetBookSchByID(spot.BookScheudlerID);
                SlotDTO newSlot = Slot.GetSlotByID(spot.SlotID);

                decimal normalPrice = 0;
                decimal pib = 0;
                Price myprice = new Price(newSlot.PriceID,newSlot.SubBlockID);
                myprice.GetPriceOfSpot(bookSch.TapeID, tmp.Position, out normalPrice, out pib, newSlot.PriorityPolicyID, spot.BookDate);
                // Amount is overwritten unless tmp.Policty is 3, and PriorityAmount unless
                // tmp.Priority is 3. These flags come from tmp, whereas UpdateSpotPrice reads them
                // from the stored spot and also fills a zero PriorityAmount.
                if (tmp.Policty != 3)
                    spot.Amount = normalPrice;
                if (tmp.Priority != 3)
                    spot.PriorityAmount = pib;
            }
            spot.Position = tmp.Position;
            spot.Note = tmp.Note;
            spot.BroadcastTime = tmp.BroadcastTime;
            spot.ScheduleTime = tmp.ScheduleTime;
            spot.Pending = tmp.Pending;
            if (spot.Note == null) spot.Note = "";
            spot.IsBroadcast = tmp.IsBroadcast;
            tmp = spot;
            return Spot.UpdateInfo(spot.ID, spot);
        }

        /// <summary>
        /// Puts each spot in the other's place: spot1 takes ord2 and slot2, and spot2 takes ord1
        /// and slot1. The ord and slot values come from the caller, not from the stored spots. Each
        /// spot may land in a different slot, so both are repriced before saving. The two updates
        /// are committed together or rolled back together.
        /// </summary>
        internal bool SwapSpots(Guid row1, int ord1, Guid slot1, Guid row2, int ord2, Guid slot2)
        {
            Spot sp = new Spot();
            SpotDTO spot1 = sp.GetSpotByID(row1);
            SpotDTO spot2 = sp.GetSpotByID(row2);

            // In the default unchecked context, the short cast wraps an ord above 32767 to a
            // negative value.
            spot1.Ord = (short)ord2;
            spot2.Ord = (short)ord1;

            spot1.SlotID = slot2;
            spot2.SlotID = slot1;

            // The transaction starts before repricing, so the slot and book-schedule reads in
            // UpdateSpotPrice also run inside it.
            DBAccess.BeginTrans();
            UpdateSpotPrice(spot1);
            UpdateSpotPrice(spot2);
            if (Spot.UpdateWithOrdByID(spot1.ID, spot1) && Spot.UpdateWithOrdByID(spot2.ID, spot2))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false;
        }

        /// <summary>
        /// Reprices a spot for its current SlotID and Position by changing the passed DTO in place;
        /// nothing is saved here. Amount follows the slot price unless Policty is 3. PriorityAmount
        /// follows the new priority price unless Priority is 3, except that a stored PriorityAmount
        /// of 0 is replaced whenever the new price is non-zero. Example: Priority 3, PriorityAmount
        /// 0 and pib 50 give 50; Priority 3 with PriorityAmount 20 keeps 20.
        /// </summary>
        private static void UpdateSpotPrice(SpotDTO spot1)
        {
            BookSchedulerDTO bookSch = BookScheduler.GetBookSchByID(spot1.BookScheudlerID);
            SlotDTO newSlot = Slot.GetSlotByID(spot1.SlotID);
            decimal normalPrice = 0;
            decimal pib = 0;
            Price myprice = new Price(newSlot.PriceID, newSlot.SubBlockID);
            myprice.GetPriceOfSpot(bookSch.TapeID, spot1.Position, out normalPrice, out pib, newSlot.PriorityPolicyID, spot1.BookDate);
            if (spot1.Policty != 3)
                spot1.Amount = normalPrice;
            if ((spot1.Priority != 3 || (spot1.PriorityAmount == 0 && pib != 0))) spot1.PriorityAmount = pib;
        }

        /// <summary>
        /// Swaps only the Ord values of two stored spots; slots and prices stay as they are. Both
        /// writes share one transaction, so if the second write fails the first is rolled back.
        /// ShortAutomated and ShortGat reorder rows through this overload.
        /// </summary>
        internal bool SwapSpots(Guid row1, Guid row2)
        {

            Spot sp = new Spot();
            SpotDTO spot1 = sp.GetSpotByID(row1);
            SpotDTO spot2 = sp.GetSpotByID(row2);

            short ord = spot1.Ord;
            spot1.Ord = spot2.Ord;
            spot2.Ord = ord;

            DBAccess.BeginTrans();
            if (Spot.UpdateWithOrdByID(spot1.ID, spot1) && Spot.UpdateWithOrdByID(spot2.ID, spot2))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false;
        }

        /// <summary>
        /// Matches each schedule row against the report list. For each row, the first report entry
        /// not yet taken whose normalised AdCode and Campaign equal the row's is used. The row is
        /// marked broadcast with that entry's StartTime, and the entry is marked Matched so that it
        /// can serve only one row.
        /// </summary>
        internal void Compare(IList<DailySchedulerOrderModel> _dataSource, IList<TNSReportModel> _report)
        {
            string adcode = "";
            int positon = 0;
            for (int j = 0; j < _report.Count; j++)
            {
                // Report flags are cleared first, so entries taken by an earlier call can match
                // again.
                _report[j].Matched = false;
            }
            for (int i = 0; i < _dataSource.Count; i++)
            {
                // Every row starts as UnMatched and not broadcast; only a match below changes
                // that, so a row with no report entry keeps these values.
                _dataSource[i].BroadcastStatus = (int)BroadcastStatus.UnMatched;
                _dataSource[i].IsBroadcasted = false;
                // positon is the row's place within a run of consecutive rows that share an
                // AdCode, and it resets to 0 when the AdCode changes. For rows X, X, Y it is 0, 1,
                // 0. It only means something when rows with the same AdCode are adjacent.
                if (_dataSource[i].AdCode != adcode)
                {
                    positon = 0;
                    adcode = _dataSource[i].AdCode;
                }
                for (int j = 0; j < _report.Count; j++)
                {
                    // Because taken entries are skipped, two rows with the same ad code and
                    // campaign get two different report entries, in report order.
                    if(!_report[j].Matched)
                    if (DataUtil.FromatToNormal(_dataSource[i].AdCode) == DataUtil.FromatToNormal(_report[j].AdCode)
                        && DataUtil.FromatToNormal(_dataSource[i].Campaign) == DataUtil.FromatToNormal(_report[j].Campaign))
                    {
                        _dataSource[i].IsBroadcasted = true;
                        _dataSource[i].BroadcastTime = _report[j].StartTime;
                        // The status is Matched when the booked position letter fits the report's
                        // PIB, and MatchedByCampaign when only ad code and campaign agree. The
                        // row's status is then copied onto the report entry.
                        if (IsSamePosType(_dataSource[i].Pos, positon, _report[j].PIB))
                        {
                            _dataSource[i].BroadcastStatus = (int)BroadcastStatus.Matched;
                        }
                        else
                        {
                            _dataSource[i].BroadcastStatus = (int)BroadcastStatus.MatchedByCampaign;
                        }
                        _report[j].BroadcastStatus = _dataSource[i].BroadcastStatus;

                        _report[j].Matched = true;
                        break; // Add the next advertisment
                    }
                }
                // Incremented for every row, matched or not, so an unmatched row still takes up a
                // position in its run.
                positon++;
            }
            for (int j = 0; j < _report.Count; j++)
            {
                // Entries that no row took are marked as played but not booked; every other entry
                // carries the status of the row that took it.
                if (!_report[j].Matched)
                    _report[j].BroadcastStatus = (int)BroadcastStatus.PlayedButNotBooked;
            }
        }

        private bool IsSamePosType(char P, int pos, int spotsInCUT)
        {
            if (P == 'A' && pos > 0) return true;
            if (P == '1' + pos) return true;
            if ('F' - P == spotsInCUT - pos) return true;

            return false;
        }

        /// <summary>
        /// Decides whether a booked position letter P fits the report's PIB. 'A' fits anything.
        /// Otherwise P can fit by order from the front: position 0 needs '1', position 1 needs '2'.
        /// It can also fit by order from the back: PIB is split at '/', and P - 'F' must equal the
        /// first number minus the second. For example, "3/5" gives -2, which 'D' satisfies. A
        /// non-numeric part, or a PIB with fewer than two parts, ends in the catch and returns
        /// false.
        /// </summary>
        private bool IsSamePosType(char P, int pos, string PIB)
        {
            if (P == 'A') return true;
            if (P == '1' + pos) return true;
            string[] s = PIB.Split('/');
            try
            {
                if (P - 'F' == int.Parse(s[0]) - int.Parse(s[1])) return true;
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        public void SwapRows(DailySchedulerOrderModel r1, DailySchedulerOrderModel r2)
        {
            DailySchedulerOrderModel r = r1;
            r1 = r2;
            r2 = r;
        }

        /// <summary>
        /// Tries to separate adjacent rows that share both ProductCategory and AdCode by swapping
        /// one of them with a row found by NextAvaliablePos, searching forward first and backward
        /// when forward finds nothing. The loop starts at 1 and stops before the last row, so i - 1
        /// is always a valid index. Swaps go to the database only; the list is not reordered, so
        /// later iterations still compare the original order. A failed swap rolls back and returns
        /// at once; otherwise everything is committed at the end.
        /// </summary>
        internal void ShortAutomated(IList<DailySchedulerOrderModel> dataSource)
        {
            DBAccess.BeginTrans();
            for (int i = 1; i < dataSource.Count - 1; i++)
            {
                if (dataSource[i].ProductCategory == dataSource[i + 1].ProductCategory
                    && dataSource[i].AdCode == dataSource[i + 1].AdCode)
                {
                    int indextoSwap = -1;
                    // A forward search needs at least two rows after i; without them indextoSwap
                    // stays -1 and only the backward search runs.
                    if (i + 2 < dataSource.Count)
                    {
                        indextoSwap = NextAvaliablePos(dataSource, i, 1);
                        // Going forward, the second row of the pair (i + 1) is swapped with the
                        // found row; going backward below, the first row (i) is swapped instead.
                        if (indextoSwap >= 0 && !SwapSpots(dataSource[i + 1].SpotID, dataSource[indextoSwap].SpotID))
                        {
                            DBAccess.RollbackTrans();
                            return;
                        }
                    }
                    // Runs when the forward search found nothing or was not tried.
                    if (indextoSwap < 0)
                    {
                        indextoSwap = NextAvaliablePos(dataSource, i, -1);
                        if (indextoSwap >= 0 && !SwapSpots(dataSource[i].SpotID, dataSource[indextoSwap].SpotID))
                        {
                            DBAccess.RollbackTrans();
                            return;
                        }
                    }
                }
            }
            DBAccess.CommitTrans();
        }

        /// <summary>
        /// Finds a swap partner for row i. It searches forward when p &gt; 0, starting at i + 2
        /// past the pair, or backward when p &lt; 0, starting at i - 1. Rows equal to row i in both
        /// AdCode and ProductCategory are skipped. The next row is returned only when it has the
        /// same AdCode but a different category; a different AdCode gives -1. Example: i = 3, rows
        /// 3 to 5 are (X, cat1) and row 6 is (X, cat2); the forward search starts at 5, skips it
        /// and returns 6. If row 6 were (Y, cat1), the result would be -1.
        /// </summary>
        private static int NextAvaliablePos(IList<DailySchedulerOrderModel> dataSource, int i, int p)
        {
            int j;
            if (p > 0) j = i + p * 2; else j = i + p;
            while (j >= 0 && j < dataSource.Count && dataSource[i].AdCode == dataSource[j].AdCode && dataSource[i].ProductCategory == dataSource[j].ProductCategory) j += p;
            // Running off either end of the list means there is no partner.
            if (j < 0 || j >= dataSource.Count) return -1;
            if (dataSource[i].AdCode != dataSource[j].AdCode) return -1; // Not free to swap!
            if (dataSource[i].ProductCategory == dataSource[j].ProductCategory) return -1;
            return j;
        }

        /// <summary>
        /// Compares the booked schedule with the event log. Both are split into blocks of runs (see
        /// GetDailyBlock and GetEventLogBlock), and blocks are paired by equal start-end time
        /// strings. Results go into BroadcastStatus on both sides and into FlagOk on log entries.
        /// When either list is empty, a message box is shown instead and nothing is marked.
        /// </summary>
        internal void CompareEventlog(IList<DailySchedulerOrderModel> dataSource, IList<EventlogModel> _eventlog)
        {
            if (dataSource.Count != 0 && _eventlog.Count != 0)
            {
                IList<IList<IList<EventlogModel>>> eventLogBlock = new List<IList<IList<EventlogModel>>>();
                eventLogBlock = GetEventLogBlock(dataSource, _eventlog);
                IList<IList<IList<DailySchedulerOrderModel>>> DailyBlock = new List<IList<IList<DailySchedulerOrderModel>>>();
                DailyBlock = GetDailyBlock(dataSource, _eventlog);

                #region
                // When the block counts differ, two passes run over the schedule blocks. The first
                // sets ErrorDaily on every row of a schedule block that has no log block with the
                // same time span. The second compares each schedule block with its matching log
                // blocks.
                if (eventLogBlock.Count != DailyBlock.Count)
                {
                    int numberBlockEventlog = eventLogBlock.Count;
                    int numberBlockDaily = DailyBlock.Count;
                    if (numberBlockDaily != numberBlockEventlog)//Block nào trong Daily không có trong Eventlog thì đánh dấu là block đó bị lỗi tất cả các trạng thái phát là 2
                    {
                        for (int i = 0; i < numberBlockDaily; i++)
                        {
                            bool flag = false;
                            string start_end_BlockDaily = DailyBlock[i][0][0].Start_end_Time;
                            for (int j = 0; j < numberBlockEventlog; j++)
                            {
                                // A log block's time string is the StartEndTime that
                                // GetEventLogBlock stamped on its entries, copied from a schedule
                                // row's Start_end_Time, so equal strings link a log block to the
                                // schedule span it was cut for.
                                string start_end_BlockEventlog = eventLogBlock[j][0][0].StartEndTime;
                                if (start_end_BlockEventlog.Equals(start_end_BlockDaily))//Nếu 2 block bằng nhau thì đánh dấu flag = true;
                                {
                                    flag = true; break;
                                }
                            }
                            if (!flag)//Nếu 2 block không bằng nhau thì đánh dấu là block daily bị lỗi các trạng thái là 2
                            {
                                for (int x = 0; x < DailyBlock[i].Count; x++)
                                {
                                    for (int y = 0; y < DailyBlock[i][x].Count; y++)
                                    {
                                        DailyBlock[i][x][y].BroadcastStatus = (int)BroadcastStatus.ErrorDaily;
                                    }
                                }
                            }
                        }
                        // For each schedule block, the comparison runs against every log block
                        // with the same time span. If several log blocks share a span, the
                        // schedule rows are compared once per match and the last comparison
                        // decides their status.
                        for (int i = 0; i < numberBlockDaily; i++)
                        {
                            string start_end_BlockDaily = DailyBlock[i][0][0].Start_end_Time;
                            for (int j = 0; j < numberBlockEventlog; j++)
                            {
                                string start_end_BlockEventlog = eventLogBlock[j][0][0].StartEndTime;
                                if (start_end_BlockEventlog.Equals(start_end_BlockDaily))//Nếu 2 block bằng nhau
                                {
                                    //Tiến hành so sánh
                                    int numberAdInBlockEvenlog = eventLogBlock[j].Count;
                                    int numberAdInBlockDaily = DailyBlock[i].Count;
                                    // Blocks are compared run by run, by index, only when they
                                    // hold the same number of runs; otherwise every entry of both
                                    // blocks is marked as an error in the branches below.
                                    if (numberAdInBlockDaily == numberAdInBlockEvenlog)
                                    {
                                        for (int adCodeOrder = 0; adCodeOrder < numberAdInBlockDaily; adCodeOrder++)
                                        {
                                            // Two runs of different length are not compared entry
                                            // by entry. The longer side gets ErrorDaily on all its
                                            // entries and the shorter side gets ErrorEventLog.
                                            // Example: 3 schedule rows against 2 log entries mark
                                            // the 3 rows ErrorDaily and the 2 entries
                                            // ErrorEventLog.
                                            if (eventLogBlock[j][adCodeOrder].Count != DailyBlock[i][adCodeOrder].Count)
                                            {
                                                if (DailyBlock[i][adCodeOrder].Count > eventLogBlock[j][adCodeOrder].Count)
                                                {
                                                    for (int x = 0; x < DailyBlock[i][adCodeOrder].Count; x++)
                                                    {
                                                        DailyBlock[i][adCodeOrder][x].BroadcastStatus = (int)BroadcastStatus.ErrorDaily;
                                                    }

                                                    
                                                    for (int y = 0; y < eventLogBlock[j][adCodeOrder].Count; y++)
                                                    {
                                                        eventLogBlock[j][adCodeOrder][y].BroadcastStatus = (int)BroadcastStatus.ErrorEventLog;
                                                    }
                                                }   
                                                else
                                                {
                                                   
                                                    for (int x = 0; x < eventLogBlock[j][adCodeOrder].Count; x++)
                                                    {
                                                        eventLogBlock[j][adCodeOrder][x].BroadcastStatus = (int)BroadcastStatus.ErrorDaily;
                                                    }
                                                    
                                                    
                                                    for (int y = 0; y < DailyBlock[i][adCodeOrder].Count; y++)
                                                    {
                                                        DailyBlock[i][adCodeOrder][y].BroadcastStatus = (int)BroadcastStatus.ErrorEventLog;
                                                    }
                                                } 
                                            }
                                            else  //Nếu bằng nhau thì tiến hành so sánh
                                            {
                                                // Runs of equal length are compared in two passes.
                                                // The first pass walks the schedule rows. If a row's
                                                // tape equals the log entry at the same index, that
                                                // entry gets FlagOk = 1. Otherwise the first other
                                                // log entry with the same tape and FlagOk still 0 is
                                                // paired with the row, both get PositionMisMatch,
                                                // and the entry is flagged. A row with no partner
                                                // becomes MissTape. FlagOk keeps one log entry from
                                                // being paired twice. A row that matches at its own
                                                // index keeps whatever status it had.
                                                bool flag = false ;
                                                bool flag2 = false;
                                                for (int x = 0; x < eventLogBlock[j][adCodeOrder].Count; x++)
                                                {
                                                    //Tiến hành so sánh xem tapecode trong từng block có giống hay không theo thứ tự
                                                    string tapeCode_EventLog = DailyBlock[i][adCodeOrder][x].TapeCode;
                                                    // Together with the previous line: tapeCode_EventLog
                                                    // holds the schedule row's code and
                                                    // tapeCode_DailyBlock the log entry's code, despite
                                                    // the names.
                                                    string tapeCode_DailyBlock = eventLogBlock[j][adCodeOrder][x].TapeCode;
                            
                                                    if (tapeCode_EventLog.Equals(tapeCode_DailyBlock))
                                                    {
                                                        //Set flag = true nếu nó tồn tại trong list
                                                        flag = true;
                                                        eventLogBlock[j][adCodeOrder][x].FlagOk = 1;
                                                    }
                                                    else
                                                    {
                                                        for (int y = 0; y < eventLogBlock[j][adCodeOrder].Count; y++)
                                                        {
                                                            tapeCode_DailyBlock = eventLogBlock[j][adCodeOrder][y].TapeCode;
                                                            if(tapeCode_EventLog.Equals(tapeCode_DailyBlock) && x!=y && eventLogBlock[j][adCodeOrder][y].FlagOk == 0)//Có vị trí không bình thường trong block
                                                            {
                                                                DailyBlock[i][adCodeOrder][x].BroadcastStatus = (int)BroadcastStatus.PositionMisMatch;
                                                                eventLogBlock[j][adCodeOrder][y].BroadcastStatus = (int)BroadcastStatus.PositionMisMatch;
                                                                eventLogBlock[j][adCodeOrder][y].FlagOk = 1;
                                                                flag = true;
                                                                break;
                                                            }
                                                        } 
                                                    }
                                                    //Nếu 2 file ko giống nhau thì đánh dấu cái file đó là bị thiếu
                                                    if (!flag)
                                                    {
                                                        DailyBlock[i][adCodeOrder][x].BroadcastStatus = (int)BroadcastStatus.MissTape;
                                                    }
                                                    
                                                    flag = false;
                                                }
                                                //Làm ngược lại từ eventlog sang daily
                                                for (int y = 0; y < eventLogBlock[j][adCodeOrder].Count; y++)
                                                {
                                                    // The second pass sets every log entry's status,
                                                    // overwriting any value from the first pass. An
                                                    // entry is Matched when the schedule row at the same
                                                    // index has the same tape, PositionMisMatch when the
                                                    // tape appears elsewhere in the run, and UnMatched
                                                    // otherwise. Example: schedule tapes [A, B] against
                                                    // log tapes [B, A] give PositionMisMatch on all four
                                                    // items across the two passes.
                                                    string tapeCode_EventLog = eventLogBlock[j][adCodeOrder][y].TapeCode;
                                                    string tapeCode_DailyBlock = DailyBlock[i][adCodeOrder][y].TapeCode;
                                                    if (tapeCode_EventLog == (tapeCode_DailyBlock))
                                                    {
                                                        eventLogBlock[j][adCodeOrder][y].BroadcastStatus = (int)BroadcastStatus.Matched;
                                                        flag2 = true;
                                                    }
                                                    else
                                                    {
                                                        for (int x = 0; x < eventLogBlock[j][adCodeOrder].Count; x++)
                                                        {
                                                            tapeCode_DailyBlock = DailyBlock[i][adCodeOrder][x].TapeCode;
                                                            if(tapeCode_EventLog.Equals(tapeCode_DailyBlock))
                                                            {
                                                                flag2 = true;
                                                                eventLogBlock[j][adCodeOrder][y].BroadcastStatus = (int)BroadcastStatus.PositionMisMatch;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!flag2)
                                                    {
                                                        eventLogBlock[j][adCodeOrder][y].BroadcastStatus = (int)BroadcastStatus.UnMatched;
                                                    }
                                                    flag2 = false;
                                                }
                                                                                            
                                            }
                                        }
                                    }
                                    else if(numberAdInBlockEvenlog > numberAdInBlockDaily) //Nếu Ad ở trong eventlog nhiều hơn daily thì có Block mà không đặt trong daily
                                    {
                                        // When the log block has more runs than the schedule
                                        // block, every schedule row gets ErrorEventLog and every
                                        // log entry gets ErrorDaily. The branch below does the
                                        // reverse when the schedule block has more runs.
                                        for (int x = 0; x < DailyBlock[i].Count; x++)
                                        {
                                            for (int y = 0; y < DailyBlock[i][x].Count; y++)
                                            {
                                                DailyBlock[i][x][y].BroadcastStatus = (int)BroadcastStatus.ErrorEventLog;
                                            }
                                        }
                                        for (int x = 0; x < eventLogBlock[j].Count; x++)
                                        {
                                            for (int y = 0; y < eventLogBlock[j][x].Count; y++)
                                            {
                                                eventLogBlock[j][x][y].BroadcastStatus = (int)BroadcastStatus.ErrorDaily;
                                            }
                                        }
                                    }
                                    else//Nếu Ad ở trong daily nhiều hơn eventlog thì có kiểu quảng cáo mà không phát
                                    {
                                        for (int x = 0; x < eventLogBlock[j].Count; x++)
                                        {
                                            for (int y = 0; y < eventLogBlock[j][x].Count; y++)
                                            {
                                                eventLogBlock[j][x][y].BroadcastStatus = (int)BroadcastStatus.ErrorEventLog;
                                            }
                                        }
                                        for (int x = 0; x < DailyBlock[i].Count; x++)
                                        {
                                            for (int y = 0; y < DailyBlock[i][x].Count; y++)
                                            {
                                                DailyBlock[i][x][y].BroadcastStatus = (int)BroadcastStatus.ErrorDaily;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                else//Nếu số block trong daily bằng số block trong eventlog thì tiến hành so sánh từng block
                {
                    // With equal block counts, every log block is compared with every schedule
                    // block that has the same time span. Here the index names are swapped: DailyiD
                    // walks log blocks and eventlogid walks schedule blocks. A schedule block with
                    // no matching log block is left unmarked here rather than set to ErrorDaily.
                    int totalblock = eventLogBlock.Count;
                    for (int DailyiD = 0; DailyiD < totalblock; DailyiD++)
                    {
                        string start_end_BlockDaily = eventLogBlock[DailyiD][0][0].StartEndTime;
                        for (int eventlogid = 0; eventlogid < totalblock; eventlogid++)
                        {
                            string start_end_BlockEventlog = DailyBlock[eventlogid][0][0].Start_end_Time;
                            if (start_end_BlockEventlog.Equals(start_end_BlockDaily))//Nếu 2 block bằng nhau
                            {
                                //Tiến hành so sánh
                                int numberAdInBlockEvenlog = eventLogBlock[DailyiD].Count;
                                int numberAdInBlockDaily = DailyBlock[eventlogid].Count;
                                // From here on, the run-by-run rules are the same as in the
                                // unequal-count branch above: length mismatches, two tape passes
                                // and whole-block errors.
                                if (numberAdInBlockDaily == numberAdInBlockEvenlog)
                                {
                                    for (int adCode = 0; adCode < numberAdInBlockDaily; adCode++)
                                    {
                                        if (eventLogBlock[DailyiD][adCode].Count != DailyBlock[eventlogid][adCode].Count)
                                        {
                                            if (DailyBlock[eventlogid][adCode].Count > eventLogBlock[DailyiD][adCode].Count)
                                            {
                                                for (int x = 0; x < DailyBlock[eventlogid][adCode].Count; x++)
                                                {
                                                    DailyBlock[eventlogid][adCode][x].BroadcastStatus = (int)BroadcastStatus.ErrorDaily;
                                                }

                                                for (int y = 0; y < eventLogBlock[DailyiD][adCode].Count; y++)
                                                {
                                                    eventLogBlock[DailyiD][adCode][y].BroadcastStatus = (int)BroadcastStatus.ErrorEventLog;
                                                }
                                            }
                                            else
                                            {

                                                for (int x = 0; x < eventLogBlock[DailyiD][adCode].Count; x++)
                                                {
                                                    eventLogBlock[DailyiD][adCode][x].BroadcastStatus = (int)BroadcastStatus.ErrorDaily;
                                                }


                                                for (int y = 0; y < DailyBlock[eventlogid][adCode].Count; y++)
                                                {
                                                    DailyBlock[eventlogid][adCode][y].BroadcastStatus = (int)BroadcastStatus.ErrorEventLog;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            bool flag = false;
                                            bool flag2 = false;
                                            for (int x = 0; x < eventLogBlock[DailyiD][adCode].Count; x++)
                                            {
                                                //Tiến hành so sánh xem tapecode trong từng block có giống hay không
                                                string tapeCode_EventLog = DailyBlock[eventlogid][adCode][x].TapeCode;
                                                string tapeCode_DailyBlock = eventLogBlock[DailyiD][adCode][x].TapeCode;

                                                if (tapeCode_EventLog.Equals(tapeCode_DailyBlock))
                                                {
                                                    //Set flag = true nếu nó tồn tại trong list
                                                    eventLogBlock[DailyiD][adCode][x].FlagOk = 1;
                                                    flag = true;

                                                }
                                                else
                                                {
                                                    for (int y = 0; y < eventLogBlock[DailyiD][adCode].Count; y++)
                                                    {
                                                        tapeCode_DailyBlock = eventLogBlock[DailyiD][adCode][y].TapeCode;
                                                        if (tapeCode_EventLog.Equals(tapeCode_DailyBlock) && x != y && eventLogBlock[DailyiD][adCode][y].FlagOk == 0)//Có vị trí không bình thường trong block
                                                        {
                                                            DailyBlock[eventlogid][adCode][x].BroadcastStatus = (int)BroadcastStatus.PositionMisMatch;
                                                            eventLogBlock[DailyiD][adCode][y].BroadcastStatus = (int)BroadcastStatus.PositionMisMatch;
                                                            eventLogBlock[DailyiD][adCode][y].FlagOk = 1;
                                                            flag = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                //Nếu 2 file ko giống nhau thì đánh dấu cái file đó là bị thiếu
                                                if (!flag)
                                                {
                                                    DailyBlock[eventlogid][adCode][x].BroadcastStatus = (int)BroadcastStatus.MissTape;
                                                }

                                                flag = false;
                                            }
                                            for (int y = 0; y < eventLogBlock[DailyiD][adCode].Count; y++)
                                            {
                                                string tapeCode_EventLog = eventLogBlock[DailyiD][adCode][y].TapeCode;
                                                string tapeCode_DailyBlock = DailyBlock[eventlogid][adCode][y].TapeCode;
                                                if (tapeCode_EventLog == (tapeCode_DailyBlock))
                                                {
                                                    eventLogBlock[DailyiD][adCode][y].BroadcastStatus = (int)BroadcastStatus.Matched;
                                                    flag2 = true;
                                                }
                                                else
                                                {
                                                    for (int x = 0; x < eventLogBlock[DailyiD][adCode].Count; x++)
                                                    {
                                                        tapeCode_DailyBlock = DailyBlock[eventlogid][adCode][x].TapeCode;
                                                        if (tapeCode_EventLog.Equals(tapeCode_DailyBlock))
                                                        {
                                                            flag2 = true;
                                                            eventLogBlock[DailyiD][adCode][y].BroadcastStatus = (int)BroadcastStatus.PositionMisMatch;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (!flag2)
                                                {
                                                    eventLogBlock[DailyiD][adCode][y].BroadcastStatus = (int)BroadcastStatus.UnMatched;
                                                }
                                                flag2 = false;
                                            }

                                        }
                                    }
                                }
                                else if (numberAdInBlockEvenlog > numberAdInBlockDaily)
                                {
                                    for (int x = 0; x < DailyBlock[eventlogid].Count; x++)
                                    {
                                        for (int y = 0; y < DailyBlock[eventlogid][x].Count; y++)
                                        {
                                            DailyBlock[eventlogid][x][y].BroadcastStatus = (int)BroadcastStatus.ErrorEventLog;
                                        }
                                    }
                                    for (int x = 0; x < eventLogBlock[DailyiD].Count; x++)
                                    {
                                        for (int y = 0; y < eventLogBlock[DailyiD][x].Count; y++)
                                        {
                                            eventLogBlock[DailyiD][x][y].BroadcastStatus = (int)BroadcastStatus.ErrorDaily;
                                        }
                                    }
                                }
                                else
                                {
                                    for (int x = 0; x < eventLogBlock[DailyiD].Count; x++)
                                    {
                                        for (int y = 0; y < eventLogBlock[DailyiD][x].Count; y++)
                                        {
                                            eventLogBlock[DailyiD][x][y].BroadcastStatus = (int)BroadcastStatus.ErrorEventLog;
                                        }
                                    }
                                    for (int x = 0; x < DailyBlock[eventlogid].Count; x++)
                                    {
                                        for (int y = 0; y < DailyBlock[eventlogid][x].Count; y++)
                                        {
                                            DailyBlock[eventlogid][x][y].BroadcastStatus = (int)BroadcastStatus.ErrorDaily;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            else if(dataSource.Count == 0)
                XtraMessageBox.Show("Không có lịch Book trong l?ch phát sóng hàng ngày!");
            else
                XtraMessageBox.Show("Không có lịch Book trong EventLog!");
        }
        
        /// <summary>
        /// Cuts the event log into blocks that match the schedule's time spans; each block is a
        /// list of runs of back-to-back entries. Each schedule row's Start_end_Time is parsed into
        /// fractional hours. A row whose start and end both differ from the previous row's starts a
        /// new scan of the whole log; rows that repeat them are skipped. Each log entry whose hour
        /// and minute fall within five minutes either side of the span is stamped with the span
        /// string and status None, then added to the current run. An entry that falls in two spans
        /// is added to both and keeps the later span string.
        /// </summary>
        public static IList<IList<IList<EventlogModel>>> GetEventLogBlock(IList<DailySchedulerOrderModel> _dataSource, IList<EventlogModel> _eventlog) 
        {
            // Tolerance in seconds; below it is divided by 3600 because every time here is in
            // fractional hours.
            const double second = 3;
            IList<IList<EventlogModel>> BlockAdeventLog = new List<IList<EventlogModel>>();
            IList<IList<IList<EventlogModel>>> eventLogBlock = new List<IList<IList<EventlogModel>>>();

            // Start and end of the last processed span. Both begin at 0, so a first span that
            // starts or ends at 00:00 is skipped.
            double htime = 0;
            double etime = 0;

            for (int i = 0; i < _dataSource.Count; i++) 
            {
                string start_end_BlockSource = _dataSource[i].Start_end_Time;
                // Hours are read at offsets 0 and 8 and minutes at 3 and 11. For example, "08:30 -
                // 08:45" gives sh = 8.5 and eh = 8.75. A shorter or non-numeric value throws.
                string start_hh = start_end_BlockSource.Substring(0,2);
                string start_mm = start_end_BlockSource.Substring(3,2);
                int _shtime = (int)Int32.Parse(start_hh);
                int _smtime = (int)Int32.Parse(start_mm);
                double sh = (double)_shtime + (Convert.ToDouble(_smtime) / 60);
                string end_hh = start_end_BlockSource.Substring(8,2);
                string end_mm = start_end_BlockSource.Substring(11,2);
                int _ehtime = (int)Int32.Parse(end_hh);
                int _emtime = (int)Int32.Parse(end_mm);
                double eh = (double)_ehtime + (Convert.ToDouble(_emtime) / 60);
                
                if (htime != sh && etime!= eh)
                {
                    IList<EventlogModel> eventLogList = new List<EventlogModel>();
                    for (int j = 0; j < _eventlog.Count; j++)
                    {
                        // Log time in hours is built from HTime and MTime only, so seconds play no
                        // part in the window test. With sh = 8.5, the window opens at 8:25, which
                        // is about 8.4167.
                        double _TifD = (double)_eventlog[j].HTime + (Convert.ToDouble(_eventlog[j].MTime) / 60);
                        if (sh - (5.0 / 60.0) <= _TifD && _TifD <= eh + 5.0 / 60)
                        {
                            if (j < _eventlog.Count - 1)
                            {
                                // Builds HH:MM:SS:00 strings that ConvertStringtoDouble can read.
                                // The current entry ends at its start plus its Dur, which is read
                                // in the same HH:MM:SS:FF layout.
                                string temp1 = string.Format("{0:00}", _eventlog[j].HTime) + ":" + string.Format("{0:00}", _eventlog[j].MTime) + ":" + string.Format("{0:00}", _eventlog[j].STime) + ":00";
                                double ConvertTemp1 = ConvertStringtoDouble(temp1) + ConvertStringtoDouble(_eventlog[j].Dur);
                                string temp = string.Format("{0:00}", _eventlog[j + 1].HTime) + ":" + string.Format("{0:00}", _eventlog[j + 1].MTime) + ":" + string.Format("{0:00}", _eventlog[j + 1].STime) + ":00";
                                double ConvertTemp = ConvertStringtoDouble(temp);
                                // The next entry stays in the same run when it starts less than
                                // six seconds after this entry ends, or at any earlier time. The
                                // first test allows up to 3 s and the second adds the range up to
                                // 6 s. Example: an entry at 10:00:00 with Dur 00:00:30:00 ends at
                                // 10:00:30. A next start of 10:00:35 continues the run, while
                                // 10:00:40 closes it after this entry.
                                if (ConvertTemp <= ConvertTemp1 + (second /(double)60/60) || (ConvertTemp < ConvertTemp1 + 2 * (second / (double)60 / 60) && ConvertTemp >= ConvertTemp1 - (second / (double)60/60))) //Nếu 2 quảng cáo này trùng status mã tape thì kiểm trả tiếp
                                {
                                    _eventlog[j].StartEndTime = start_end_BlockSource;
                                    _eventlog[j].BroadcastStatus = (int)BroadcastStatus.None;
                                    eventLogList.Add(_eventlog[j]);
                                }
                                else//Nếu không trùng nhau thì tiến hành add 2 block này vào BlockAdeventLog và tạo ra 1 block mới eventLogList
                                {
                                    // The entry is still added before the run is closed, so it
                                    // becomes the run's last item and the next entry starts a new
                                    // run.
                                    _eventlog[j].StartEndTime = start_end_BlockSource;
                                    _eventlog[j].BroadcastStatus = (int)BroadcastStatus.None;
                                    eventLogList.Add(_eventlog[j]);
                                    BlockAdeventLog.Add(eventLogList);
                                    eventLogList = new List<EventlogModel>();
                                    
                                   
                                }
                                
                            }
                            else//Trường hợp tiến đến cuối er-rô
                            {
                                // The last log entry has no following entry, so the time test uses
                                // the previous entry's start plus this entry's Dur. In the first
                                // branch below, the entry ends the run, the run ends the block,
                                // and the block is added to the result.
                                int prev = Math.Max(j - 1, 0);//một dòng log duy nhất thì so với chính nó
                                string temp1 = string.Format("{0:00}", _eventlog[prev].HTime) + ":" + string.Format("{0:00}", _eventlog[prev].MTime) + ":" + string.Format("{0:00}", _eventlog[prev].STime) + ":00";
                                double ConvertTemp1 = ConvertStringtoDouble(temp1) + ConvertStringtoDouble(_eventlog[j].Dur);
                                string temp = string.Format("{0:00}", _eventlog[j].HTime) + ":" + string.Format("{0:00}", _eventlog[j].MTime) + ":" + string.Format("{0:00}", _eventlog[j].STime) + ":00";
                                double ConvertTemp = ConvertStringtoDouble(temp);
                                if (ConvertTemp <= ConvertTemp1 + (second/ (double)60 / 60) || ConvertTemp >= ConvertTemp1 - (second / (double)60 / 60 ))//Nếu 2 quảng cáo này trùng status mã tape thì kiểm trả tiếp
                                {
                                    _eventlog[j].StartEndTime = start_end_BlockSource;
                                    _eventlog[j].BroadcastStatus = (int)BroadcastStatus.None;
                                    eventLogList.Add(_eventlog[j]);
                                    BlockAdeventLog.Add(eventLogList);
                                    eventLogBlock.Add(BlockAdeventLog);
                                    BlockAdeventLog = new List<IList<EventlogModel>>();
                                }
                                else//Nếu không trùng nhau thì tiến hành add 2 block này vào BlockAdeventLog và tạo ra 1 block mới eventLogList
                                {
                                    _eventlog[j].StartEndTime = start_end_BlockSource;
                                    _eventlog[j].BroadcastStatus = (int)BroadcastStatus.None;
                                    BlockAdeventLog.Add(eventLogList);
                                    eventLogBlock.Add(BlockAdeventLog);
                                }
                            }
                        }
                        else if (BlockAdeventLog.Count > 0)//Thêm block vào eventlog
                        {
                            // Reached by an entry outside the window while the block holds at
                            // least one closed run, so that block is added to the result at the
                            // first such entry.
                            eventLogBlock.Add(BlockAdeventLog);
                            BlockAdeventLog = new List<IList<EventlogModel>>();
                        }
                    }
                }
                // Remembered so that the following rows with the same span are skipped.
                htime = sh;
                etime = eh;
            }
            return eventLogBlock;
        }
        /// <summary>
        /// Groups the schedule rows into blocks by Block, and inside each block into runs of
        /// consecutive rows with the same AdCode. Row 0 must exist.
        /// </summary>
        public static IList<IList<IList<DailySchedulerOrderModel>>> GetDailyBlock(IList<DailySchedulerOrderModel> _dataSource, IList<EventlogModel> _eventlog) 
        {
            // AoXViewL collects the current run of equal AdCode, blockAdcode the runs of the
            // current block, and blockDaily the finished blocks.
            IList<DailySchedulerOrderModel> AoXViewL = new List<DailySchedulerOrderModel>();
            IList<IList<DailySchedulerOrderModel>> blockAdcode = new List<IList<DailySchedulerOrderModel>>();
            IList<IList<IList<DailySchedulerOrderModel>>> blockDaily = new List<IList<IList<DailySchedulerOrderModel>>>();

            // Seeded from row 0, so the first row joins the first run without a special case.
            string block = _dataSource[0].Block;
            string adcode = _dataSource[0].AdCode;
            {
                // Example: rows (B1, X), (B1, Y), (B2, Z) give [[[X], [Y]], [[Z]]]. A block name
                // that returns after another block forms a separate block, and an AdCode that
                // recurs within a block after a different one forms a separate run.
                for (int i = 0; i < _dataSource.Count; i++) 
                {
                    string tempBlockName = _dataSource[i].Block;
                    
                    if (tempBlockName.Equals(block))//Nếu bằng nhau thì tiến hành 
                    {
                        string tempAdCode = _dataSource[i].AdCode;

                        if (tempAdCode.Equals(adcode))
                        {
                            // Lists reach the result only when they are closed, so the last row
                            // has to close its own run and block; without this step the final run
                            // would never be added.
                            if (i != _dataSource.Count - 1)//nếu chưa phải là dòng cuối thì tiếp tục
                            {
                                AoXViewL.Add(_dataSource[i]);
                            }
                            else//nếu phải là dòng cuối là add vào 3 list
                            {
                                AoXViewL.Add(_dataSource[i]);
                                blockAdcode.Add(AoXViewL);
                                blockDaily.Add(blockAdcode);
                            }
                        }
                        else//Nếu Khac thì add vào blockAdcode và tạo block AoXViewL mới
                        {
                           // A change of AdCode inside a block closes the current run and starts a
                           // new run with this row.
                           blockAdcode.Add(AoXViewL);
                           AoXViewL = new List<DailySchedulerOrderModel>();
                           AoXViewL.Add(_dataSource[i]);
                           adcode = _dataSource[i].AdCode;
                           if (i == _dataSource.Count - 1)//nếu là dòng cuối thì đóng luôn AoXViewL và block
                           {
                               blockAdcode.Add(AoXViewL);
                               blockDaily.Add(blockAdcode);
                           }
                        }
                    }
                    else//Xét trường hợp khác Block
                    {
                        // A change of Block closes both the run and the block, and then opens new
                        // ones that start with this row; the last-row branch below also closes
                        // those at once.
                        if (i != _dataSource.Count - 1)
                        {
                            blockAdcode.Add(AoXViewL);
                            blockDaily.Add(blockAdcode);
                            blockAdcode = new List<IList<DailySchedulerOrderModel>>();
                            AoXViewL = new List<DailySchedulerOrderModel>();
                            block = tempBlockName;
                            AoXViewL.Add(_dataSource[i]);
                            adcode = _dataSource[i].AdCode;//Gán mã quảng cáo hiện tại là mã đầu tiên của
                        }
                        else
                        {
                            blockAdcode.Add(AoXViewL);
                            blockDaily.Add(blockAdcode);
                            blockAdcode = new List<IList<DailySchedulerOrderModel>>();
                            AoXViewL = new List<DailySchedulerOrderModel>();
                            block = tempBlockName;
                            AoXViewL.Add(_dataSource[i]);
                            blockAdcode.Add(AoXViewL);
                            blockDaily.Add(blockAdcode);
                        }
                    }
                }
            }
            return blockDaily;
        }

        public static double ConvertStringtoDouble(string value)
        {
            string h = value.Substring(0, 2);
            string m = value.Substring(3, 2);
            string s = value.Substring(6, 2);
            string f = value.Substring(9, 2);
            double sh = Convert.ToDouble(h);
            double sm = Convert.ToDouble(m);
            double ss = Convert.ToDouble(s);
            double fs = Convert.ToDouble(f);
            double b = sh + sm / (double)60 + ss / (double)3600 + fs / (double)360000;
            return b;

        }
        /// <summary>
        /// Returns true only when both times share the same hour and minute and the second seconds
        /// value is within 5 of the first. It first requires _stime1 + comp + 5 to stay below 60;
        /// otherwise it returns false without comparing. Example: 10:05:20 against 10:05:24 with
        /// comp 3 gives true, while _stime1 = 55 with comp 3 gives false.
        /// </summary>
        public static bool CompareTime(int _htime1, int _mtime1, int _stime1, int _htime2, int _mtime2, int _stime2, int comp)
        {
            bool _return = false;
            int stime = _stime1 + comp;
            if (stime < 60)
            {
                int ntime = stime + 5;
                if (ntime < 60)
                {
                    if ((_htime1 == _htime2 && _mtime1 == _mtime2 && _stime2 <= _stime1 + 5) && (_htime1 == _htime2 && _mtime1 == _mtime2 && _stime2 >= _stime1 - 5)) return true;
                    else return false;
                }
            }
            return _return;
        }

        /// <summary>
        /// Moves GAT-style rows to the ends of their runs of equal AdCode, alternating between the
        /// ends. The first GAT row counted is swapped with the first row of its run, and the next
        /// with the last row of its run. A swap is skipped when the row at that end is itself GAT.
        /// The counter resets at MAX_GAT, so the pattern repeats. Each swap goes to the database in
        /// its own SwapSpots transaction, its result is ignored, and the list keeps its original
        /// order.
        /// </summary>
        internal void ShortGat(IList<DailySchedulerOrderModel> dataSource)
        {
            int gatcount = 0;

            for (int i = 0; i < dataSource.Count; i++)
            {
                if (AdTypeModel.GetStyle(dataSource[i].AdStyle) == (int)AdStyle.Gat)
                {
                    if (gatcount == 0)
                    {
                        // Move the ad upward
                        int j = i - 1; while (j >= 0 && dataSource[j].AdCode == dataSource[i].AdCode) j--;
                        // j stops just above the run of rows sharing row i's AdCode, so j + 1 is
                        // the run's first row. That is row i itself when the row above has another
                        // AdCode, and j + 1 is never below 0.
                        if (!AdTypeModel.IsGAT(dataSource[j + 1].AdStyle))
                        {
                            SwapSpots(dataSource[j + 1].SpotID, dataSource[i].SpotID);
                        }
                        // Counted whether or not a swap was made, unlike the downward case, where
                        // only a real swap counts.
                        gatcount++;
                    }
                    else
                    {
                        // Move the ad downward
                        int j = i + 1; while (j < dataSource.Count && dataSource[j].AdCode == dataSource[i].AdCode) j++;
                        // j - 1 is the last row of the run, which can be row i itself and never
                        // goes past Count - 1.
                        if (!AdTypeModel.IsGAT(dataSource[j - 1].AdStyle))
                        {
                            SwapSpots(dataSource[j-1].SpotID, dataSource[i].SpotID);
                            gatcount++;
                        }
                    }
                    if (gatcount >= MAX_GAT)
                        gatcount = 0;
                }
            }
        }

        /// <summary>
        /// Loads the spot with Spot.GetSpot and saves it with only its Ord changed. In the default
        /// unchecked context, the short cast wraps values above 32767.
        /// </summary>
        internal bool UpdateSpotOrd(Guid spotID, int ord)
        {
            SpotDTO spot = Spot.GetSpot(spotID);
            spot.Ord = (short)ord;
            return Spot.UpdateWithOrdByID(spot.ID, spot);
        }

        internal void LockThisDate(string chanelCode, DateTime date)
        {
            DailySchedule.LockThisDate(chanelCode, date);
        }
        /// <summary>
        /// A channel and date with no DailySchedule record counts as unlocked; otherwise only the
        /// Locked status counts as locked.
        /// </summary>
        internal bool IsThisDateLocked(string chanelCode, DateTime date)
        {
            DailyScheduleDTO schdule = DailySchedule.GetDailyScheduleByChanelAndDate(chanelCode, date);
            if (schdule == null) return false;
            return (schdule.Status == (int)DailyScheduleDTO.DailyScheduleStatus.Locked);
        }


        internal void UnLockThisDate(string chanelCode, DateTime date)
        {
            DailySchedule.UnLockThisDate(chanelCode, date);
        }
        /// <summary>
        /// Writes IsBroadcasted for every row, the flag that Compare sets, with one call per spot
        /// and no transaction here.
        /// </summary>
        internal void SaveSpotBroadcastStauts(IList<DailySchedulerOrderModel> dataSource)
        {
            for (int i = 0; i < dataSource.Count; i++)
            {
                Spot.UpdateBroadcastStatus(dataSource[i].SpotID, dataSource[i].IsBroadcasted);

            }
        }
        /// <summary>
        /// Gan tape matching campaign.
        /// </summary>
        internal bool MapCampaignToTape(string campaign, string tape)
        {
            return Tape.MapCampaign(campaign, tape);
        }


    }
}
