/*
 * Drives a booking grid for one book-scheduler record. The constructor loads the schedule, its
 * contract section, contract, customer, channel, customer quotas and tape. ConstructSlot then
 * fills the per-row slot lists, the cached spots per sub-block and a grid of bookable day cells.
 * Grid reads such as CanThisBeBooked(row, col) and GetBookedSpotsInSlot use those caches, so
 * ConstructSlot must run first. BookASpot, DeleteSpot and UpdateSpot write to the spot store and
 * then call InValidateSubBlock, which reloads one sub-block's cached spots and refreshes the spot
 * count of the row at RowHandle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.Context;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.UTIL;
using TVAMS.Security;

namespace TVAMS.BusinessServices.UCController
{
    public class UCBookCtrl
    {
        private BookSchedulerDTO _bookSch;
        public BookSchedulerDTO BookSch
        {
            get { return _bookSch; }
        }
        /// <summary>
        /// Index into the row list of the row being edited; InValidateSubBlock uses it to choose
        /// which row's SpotNumber to refresh, and does not check that the row belongs to the
        /// sub-block it reloads.
        /// </summary>
        public int RowHandle { get; set; }
        public ContractSectionDTO Section { get { return _section; } }
        private ContractSectionDTO _section;
        private ContractDTO _contract;
        private CustomerDTO _cus;
        private ChanelDTO _chanel;
        public int AdStyle { get; set; }
        /// <summary>
        /// Leading columns of each _bookedSlots row that no date fills; the day at offset j from
        /// StartDate is stored at column j + FIXED_COLS.
        /// </summary>
        private const int FIXED_COLS = 5;
        /// <summary>
        /// Must be set before ConstructSlot, which adds the "-F" rows, their slot keys and the
        /// delivery, plan and forecast spots only when it is true.
        /// </summary>
        public bool IsGRPBook { get; set; }
        /// <summary>
        /// One row per entry of the row list passed to ConstructSlot; true marks a day on which the
        /// row's sub-block has a matching slot.
        /// </summary>
        private bool[][] _bookedSlots = new bool[0][];
        SubBlock subBlock = new SubBlock();
        /// <summary>
        /// These five limits are read once from Configurations.BookRules.Settings when the object
        /// is built, so later setting changes do not reach an existing instance.
        /// </summary>
        private int _maxTimeADay;
        private int _maxSpotOfTape;
        private int _range1, _range2, _nextSpot1, _nextSpot2;
        private Guid bookSchID;

        /// <summary>
        /// The loads run in dependency order: the schedule must come first because the section,
        /// contract, channel and tape are fetched by its IDs, and the customer and quotas need the
        /// contract's CustomerID.
        /// </summary>
        public UCBookCtrl(Guid bookSchID)
        {
            this.bookSchID = bookSchID;
            _bookSch = BookScheduler.GetBookSchByID(bookSchID);
            _section = ContractSection.GetContractSectionByID(_bookSch.ContractSectionID);
            _contract = Contract.GetContractByID(BookSch.ContractID);
            _cus = Customer.GetCustomerByID(_contract.CustomerID);
            _subBlocks.Clear();
            _slotDTOs.Clear();
            _chanel = Chanel.GetChanelByID(_bookSch.ChanelID);
            _quotas = Quota.GetQuotaByCus(_cus.ID);
            _tape = Tape.GetTapeByID(BookSch.TapeID);
            AdTypeDTO adType = AdType.GetAdTypeByID(_tape.AddTypeID);
            AdStyle = adType.Style;
            _maxTimeADay = Configurations.BookRules.Settings.MaxTimeOfADay;
            _maxSpotOfTape = Configurations.BookRules.Settings.MaxSpotsOfATapeInADay;
            _range1 = Configurations.BookRules.Settings.Range1;
            _range2 = Configurations.BookRules.Settings.Range2;
            _nextSpot1 = Configurations.BookRules.Settings.NextSpot1;
            _nextSpot2 = Configurations.BookRules.Settings.NextSpot2;
        }

        /// <summary>
        /// Builds every per-row cache for the grid and keeps the row list for later calls. Each
        /// sub-block found by name gets its slot list in _slotDict; with IsGRPBook, the same list
        /// is also stored under the name with "-F" added. Because Dictionary.Add throws on a
        /// repeated key, a sub-block name may appear only once in bookingVOs.
        /// </summary>
        internal void ConstructSlot(IList<BookingModel> bookingVOs)
        {
            _bookedSlots = new bool[bookingVOs.Count][];
            _slotDict.Clear();
            _spotsOfCUT.Clear();

            // In GRP mode, the delivery and plan spots are appended to this list, so they are
            // matched to rows together with the ordinary spots.
            IList<SpotDTO> spots = Spot.GetSpotsOfBookSch(BookSch.ID);
            if (IsGRPBook)
            {
                IList<SpotDTO> deSpots = Spot.GetDeGRPSpot(BookSch.ID, "3.DELIVERY");
                for (int i = 0; i < deSpots.Count; i++)
                {
                    spots.Add(deSpots[i]);
                }
                IList<SpotDTO> planSpots = Spot.GetPlanGRPSpot(BookSch.ID, "2.PLAN");
                for (int i = 0; i < planSpots.Count; i++)
                {
                    spots.Add(planSpots[i]);
                }
            }
                       
            int index = 0;
            for (int i = 0; i < bookingVOs.Count; i++)
            {
                SubBlockDTO sub = subBlock.GetByName(bookingVOs[i].SubBlockName);
                if (sub != null)
                {
                    IList<SlotDTO> slot = Slot.GetSlotOfSubBlock(sub.ID);
                    _slotDict.Add(bookingVOs[i].SubBlockName, slot);
                    if (IsGRPBook)
                    {
                        _slotDict.Add(bookingVOs[i].SubBlockName + "-F", slot);
                    }
                }

                // With a three-day range and time parts that cancel, TotalDays is 2, so the row
                // gets 5 + 2 + 1 = 8 cells and the days land in columns 5, 6 and 7.
                Array.Resize<bool>(ref _bookedSlots[i], FIXED_COLS + (int)(EndDate - StartDate).TotalDays + 1);
                int j = 0;
                for (DateTime date = StartDate; date <= EndDate; date = date.AddDays(1))
                {
                    bool bCanBook = CanThisBeBooked(bookingVOs[i].SubBlockName, date);
                    if (bCanBook)
                    {
                        _bookedSlots[i][j + FIXED_COLS] = true;
                    }
                    j++;
                }

                // index counts matched spots across all rows; once it reaches spots.Count, every
                // later row skips the matching and gets an empty list.
                IList<SpotDTO> spotsTemp = new List<SpotDTO>();
                if (index < spots.Count)
                {
                    for (int s = 0; s < _slotDict[bookingVOs[i].SubBlockName].Count; s++)
                    {
                        for (int ss = 0; ss < spots.Count; ss++)
                        {
                            if (_slotDict[bookingVOs[i].SubBlockName][s].ID == spots[ss].SlotID)
                            {
                                spotsTemp.Add(spots[ss]);
                                index++;
                            }
                        }
                    }
                }
                // The row's count covers only the spots attached to its own slots, as counted by
                // Spot.GetNumOfActive.
                bookingVOs[i].SpotNumber = Spot.GetNumOfActive(spotsTemp);
                _spotsOfCUT.Add(bookingVOs[i].SubBlockName, spotsTemp);
            }

            if (IsGRPBook)
            {
                // Forecast spots are matched only against rows whose DaySessionName is empty, and
                // these rows include the inserted "-F" rows.
                IList<SpotDTO> deSpots = Spot.GetForecastGRPSpot(BookSch.ID);
                // The grid is rebuilt with room for a "-F" companion for every row. The rows are
                // filled again from scratch, so any row that keeps no companion leaves the last
                // cells unset.
                _bookedSlots = new bool[bookingVOs.Count * 2][];
                for (int i = 0; i < bookingVOs.Count; i++)
                {
                    // Rows named with these three labels get no companion. Every other row gets a
                    // "-F" row inserted in front of it, and the i++ moves past the original so
                    // that it is not doubled again.
                    if (bookingVOs[i].SubBlockName != "1. REQUEST" && bookingVOs[i].SubBlockName != "2.PLAN" && bookingVOs[i].SubBlockName != "3.DELIVERY")
                    {
                        bookingVOs.Insert(i, new BookingModel() { SubBlockName = bookingVOs[i].SubBlockName + "-F" });
                        i++;
                    }
                }

                for (int i = 0; i < bookingVOs.Count; i++)
                {
                    if (string.IsNullOrEmpty(bookingVOs[i].DaySessionName))
                    {
                        IList<SpotDTO> spotsTemp = new List<SpotDTO>();
                        for (int s = 0; s < _slotDict[bookingVOs[i].SubBlockName].Count; s++)
                        {

                            for (int ss = 0; ss < deSpots.Count; ss++)
                            {
                                if (_slotDict[bookingVOs[i].SubBlockName][s].ID == deSpots[ss].SlotID)
                                {
                                    spotsTemp.Add(deSpots[ss]);
                                    index++;
                                }
                            }
                        }
                        _spotsOfCUT.Add(bookingVOs[i].SubBlockName, spotsTemp);
                    }

                    Array.Resize<bool>(ref _bookedSlots[i], FIXED_COLS + (int)(EndDate - StartDate).TotalDays + 1);
                    int j = 0;
                    for (DateTime date = StartDate; date <= EndDate; date = date.AddDays(1))
                    {
                        bool bCanBook = CanThisBeBooked(bookingVOs[i].SubBlockName, date);
                        if (bCanBook)
                        {
                            _bookedSlots[i][j + FIXED_COLS] = true;
                        }
                        j++;
                    }
                }
            }
            int index2 = 0;
            for (int i = 0; i < bookingVOs.Count; i++)
            {
                if (!string.IsNullOrEmpty(bookingVOs[i].DaySessionName))
                {
                    decimal nPrice;
                    decimal pPrice;
                    int status;
                    decimal itemDiscount;
                    // index2 stays 0, so when the slot already holds spots for this schedule on
                    // ValidFrom, the first one's stored amounts are shown. Otherwise the slot's
                    // list prices are shown.
                    GetPriceOfSpot(bookingVOs[i].SubBlockName, BookSch.ValidFrom, '1', out nPrice, out pPrice, index2, out status, out itemDiscount);
                    // Shows the normal price and the price after the section discount. For
                    // example, a price of 1000000 with a Discount of 10 gives "1,000,000 /
                    // 900,000".
                    bookingVOs[i].DaySessionName = string.Format("{0:#,##0.####} / {1:#,##0.####}", nPrice, (decimal)(100 - Section.Discount) / 100 * nPrice);
                    bookingVOs[i].PrintedName = string.Format("{0:#,##0.####}", pPrice);
                }
            }

            // The list is kept by reference, so the "-F" rows inserted above are also visible to
            // the caller's list.
            _bookingVOs = bookingVOs;
            TVAMS.Context.Action.InValidateBookingVOs = false;
        }

        /// <summary>
        /// Grid-cell check: it is true only for an existing row whose DaySessionName is set and an
        /// in-range column that ConstructSlot marked true. _bookingVOs must already be set by
        /// ConstructSlot.
        /// </summary>
        internal bool CanThisBeBooked(int row, int col)
        {
            if (row < 0 || string.IsNullOrEmpty(_bookingVOs[row].DaySessionName)) return false;
            
            if (row < 0 || row >= _bookedSlots.Length)
            {
                return false;
            }

            if (col < 0 || col >= _bookedSlots[row].Length)
            {
                return false;
            }
            return _bookedSlots[row][col];
        }

        public DateTime StartDate
        {
            get { return BookSch.ValidFrom; }
        }

        public DateTime EndDate
        {
            get { return BookSch.ValidToDate; }
        }

        /// <summary>
        /// Static, so every instance shares it; InValidateSubBlock writes the active-spot count of
        /// the last reloaded sub-block here.
        /// </summary>
        public static string GetSpotNumber = "";

        public IList<DaySessionDTO> GetDaySessionList()
        {
            return DaySession.GetDaySessionListOrdByTime();
        }

        /// <summary>
        /// Uses its own SubBlock instance and limits the result to the schedule's validity range.
        /// </summary>
        public IList<SubBlockDTO> GetSubBlockListInBlock(Guid blockID)
        {
            SubBlock subBlock = new SubBlock();
            return subBlock.GetSubBlocksInBlock(StartDate, EndDate, blockID);
        }

        public IList<BlockDTO> GetBlocksByDaySession(Guid daySSID)
        {
            Block block = new Block();
            return block.GetBlocksByDaySessionID(daySSID);
        }

        IList<SlotDTO> _slotDTOs = new List<SlotDTO>();
        
        IList<Guid> _subBlocks = new List<Guid>();
        IDictionary<string,IList<SlotDTO>> _slotDict = new Dictionary<string,IList<SlotDTO>>();
        IDictionary<string, IList<SpotDTO>> _spotsOfCUT = new Dictionary<string, IList<SpotDTO>>();
        private IList<BookingModel> _bookingVOs;

        /// <summary>
        /// Matches on both weekday and date range. For example, a slot with WeekDay 1 and dates
        /// covering the given day returns true only if that day is a Monday, because DayOfWeek
        /// counts Sunday as 0.
        /// </summary>
        public bool CanThisBeBooked(string subBlockName, DateTime date)
        {
            
            if (subBlockName == null || subBlockName.Length <= 0)
            {
                return false;
            }
            // A name never loaded by ConstructSlot leaves _slotDTOs null, which the check below
            // treats as not bookable. Also overwrites the
            // shared _slotDTOs field on every call.
            _slotDict.TryGetValue(subBlockName, out _slotDTOs);
            if (_slotDTOs == null)
            {
                return false;
            }
            if (_slotDTOs.Count <= 0)
            {
                return false;
            }
            for (int i = 0; i < _slotDTOs.Count; i++)
            {
                if (_slotDTOs[i].WeekDay == (short)date.DayOfWeek)
                {
                    // Both bounds are inclusive and compared as full DateTime values, so any time
                    // part on the slot dates counts.
                    if (_slotDTOs[i].StartDate <= date && _slotDTOs[i].EndDate >= date)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool ExistSlot(string CUT, DateTime date)
        {
            return Slot.ExistThisSlot(CUT, date);
        }

        /// <summary>
        /// Unlike GetPriceOfSpot, a missing slot here throws instead of returning a default.
        /// </summary>
        public int GetRemainingDurationOfSlot(string subBlockName, DateTime date, out int maxDur)
        {
            TVAMS.BusinessServices.BusinessRuleServices.Slot slot = SubBlock.GetSlot(subBlockName, date);
            if (slot == null)
            {
                throw new Exception("Can't book spot on this slot");
            }
            return slot.GetRemainDur(date, out maxDur);
        }

        /// <summary>
        /// The return value is the section's Discount; the prices come back through nPrice and
        /// pPrice, and status is the stored spot status or 0 for an unbooked slot. A
        /// DateTime.MinValue date returns early with all outputs 0, and priorityDiscount is 0 only
        /// in that case.
        /// </summary>
        public decimal GetPriceOfSpot(string subBlockName, DateTime date, char spotPos, out decimal nPrice, out decimal pPrice, int num, out int status, out decimal priorityDiscount)
        {
            pPrice = nPrice = status = 0;
            priorityDiscount = 0;
            if (date == DateTime.MinValue)
            {
                return 0;
            }
            decimal quotaDicount = 0;
            decimal timeDiscount = 0;
            priorityDiscount = _section.PriorityDiscount;

            TVAMS.BusinessServices.BusinessRuleServices.Slot slot = SubBlock.GetSlot(subBlockName, date);
            if (slot == null)
            {
                return 0;
            }

            IList<SpotDTO> spots = slot.GetBookedSpotsInSlotByDate(date, BookSch.ID);
          
            // When this schedule already has spots in the slot on that date, num picks which one
            // supplies the stored amounts and status, so num must index into that list.
            if (spots.Count > 0)
            {
                nPrice = spots[num].Amount;
                pPrice = spots[num].PriorityAmount;
                status = spots[num].Status;
                
            }
            else
            {
                slot.GetPriceOfSpot(_bookSch.TapeID, spotPos, out nPrice, out pPrice, date);

                // Both factors are initialised to 0 above, so each step multiplies by (100 - 0) /
                // 100 = 1 and leaves the slot prices as they are.
                nPrice = (100 - quotaDicount) / 100 * nPrice;
                pPrice = (100 - quotaDicount) / 100 * pPrice;

                nPrice = (100 - timeDiscount) / 100 * nPrice;
                pPrice = (100 - timeDiscount) / 100 * pPrice;

                status = 0;
                

            }
            return (decimal)_section.Discount;
        }

        /// <summary>
        /// Returns the Discount of the first active quota whose date range includes date and which
        /// either has no block, has no customer, or names sub's block. If no quota matches, the
        /// incoming blockDiscount is returned unchanged.
        /// </summary>
        private static decimal GetDiscountOfQuota(DateTime date, IList<QuotaDTO> quotas, SubBlockDTO sub, decimal blockDiscount)
        {
            for (int i = 0; i < quotas.Count; i++)
            {
                if (Quota.IsActive(quotas[i]))
                {
                    if (quotas[i].BlockID == Guid.Empty || quotas[i].CustomerID == Guid.Empty || quotas[i].BlockID == sub.BlockID )
                    {
                        if (quotas[i].StartTime <= date && quotas[i].EndTime >= date )
                        {
                            blockDiscount = (decimal)quotas[i].Discount;
                            break;
                        }
                    }
                }
            }
            return blockDiscount;
        }

        /// <summary>
        /// Replaces the cached spots for subBlockName with a fresh load, adding the key if it is
        /// missing. A nonzero flag also rewrites the SpotNumber of the row at RowHandle.
        /// GetSpotNumber is updated whenever RowHandle is in range, whatever the flag.
        /// </summary>
        public void InValidateSubBlock(string subBlockName, int flag)
        {
            if (_spotsOfCUT != null)
            {
                _spotsOfCUT[subBlockName] = Spot.GetSpotBySubOfBook(subBlockName, BookSch.ID);
            }
            if (_bookingVOs != null)
            {
                if (RowHandle >= 0 && RowHandle < _bookingVOs.Count)
                {
                    if (flag != 0)
                    {
                        _bookingVOs[RowHandle].SpotNumber = Spot.GetNumOfActive(_spotsOfCUT[subBlockName]);
                    }
                    GetSpotNumber = Spot.GetNumOfActive(_spotsOfCUT[subBlockName]);
                }
            }
        }

        /// <summary>
        /// Returns false without writing anything when the channel is locked for that date.
        /// Otherwise it prices and creates a spot in the slot, assigns an order number, stores it
        /// and, on success, refreshes the sub-block cache and the row's spot count.
        /// </summary>
        public bool BookASpot(string subBlockName, DateTime date, SpotPos spotPos, string note, ref decimal nPrice, ref decimal pPrice, out decimal finalPrice, short status, DateTime scheduleTime)
        {
            finalPrice = 0;
            if (Chanel.IsLocked(_chanel, date))
            {
                return false;
            }
            Slot slot = TVAMS.BusinessServices.BusinessRuleServices.SubBlock.GetSlot(subBlockName, date);
            
            decimal slotPrice = nPrice;

            // The slot's normal price goes into slotPrice, so nPrice keeps the caller's value,
            // while pPrice is replaced by the slot's priority price.
            slot.GetPriceOfSpot(_bookSch.TapeID, Spot.PostionToChar(spotPos), out slotPrice, out pPrice, date);
            CalSectionPrice(spotPos, ref nPrice, ref pPrice, slot);
            finalPrice = nPrice + pPrice;
            SpotDTO spot = slot.CreateSpot();
            spot.BookScheudlerID = _bookSch.ID;
            spot.BookDate = date;
            spot.Position = Spot.PostionToChar(spotPos);
            spot.Amount = nPrice;

            // This check runs before PosAP is rewritten to 'A' below, so a PosAP spot keeps its
            // priority amount unless PostionToChar already returned 'A'.
            if (spot.Position != 'A')
            {
                spot.PriorityAmount = pPrice;
            }
            spot.Note = note;
            spot.IsBroadcast = false;
            spot.Status = 0;
            // Status order matters: a negative status gives 5, but a non-null TVAMSContext.GRP
            // overrides it with 3.
            if (status < 0)
            {
                spot.Status = 5;
            }
            if (TVAMSContext.GRP != null)
            {
                spot.Status = 3;
            }
            spot.ScheduleTime = scheduleTime;
            spot.BroadcastTime = DateTimeUtil.FixedDate;
            if (spotPos == SpotPos.PosAP)
            {
                spot.Position = 'A';
            }
            // kiem tra thu tu 
            IList<SpotDTO> bookedSpots = Slot.GetBookedSpotsInSlotByDateOrder(spot.SlotID, date);
            int ord = 0;
            // add for vt spot
            if (note != null && note.Contains("OrderVT: "))
                ord = int.Parse(note.Substring(9, 1));
            else
                ord = GetNextAvaliableOrd(bookedSpots);
            spot.Ord = (short)ord;
            if (Spot.AddSpot(spot))
            {
                InValidateSubBlock(subBlockName, 1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// With no body, nPrice and pPrice reach the caller unchanged.
        /// </summary>
        private void CalSectionPrice(SpotPos spotPos, ref decimal nPrice, ref decimal pPrice, Slot slot)
        {
        }

        /// <summary>
        /// Picks an order number from the spots in list order. An empty list gives 1. Any active
        /// spot whose next neighbour differs by more than 1 returns the number just after the lower
        /// one; for example, 1, 2, 4 returns 3. With no gap, it returns max + 1 (for example, 1, 2,
        /// 3 gives 4), unless min ends above 1.
        /// </summary>
        private static int GetNextAvaliableOrd(IList<SpotDTO> bookedSpots)
        {
            if (bookedSpots.Count <= 0)
            {
                return 1;
            }
            int result = 0;
            int max = bookedSpots[0].Ord;
            int min = 1;
            for (int i = 0; i < bookedSpots.Count - 1; i++)
            {
                if (Spot.IsActiveSpot(bookedSpots[i]))
                {
                    if ((bookedSpots[i].Ord - bookedSpots[i + 1].Ord) > 1)
                    {
                        result = bookedSpots[i + 1].Ord + 1;
                        return result;
                    }
                    else if ((bookedSpots[i].Ord - bookedSpots[i + 1].Ord) < -1)
                    {
                        result = bookedSpots[i].Ord + 1;
                        return result;
                    }
                    else 
                    {
                        if (bookedSpots[i].Ord > max)
                        {
                            max = bookedSpots[i].Ord;
                        }
                        else if (bookedSpots[i].Ord < min)
                        {
                            min = bookedSpots[i].Ord;
                        }
                    }
                }

            }
            // The last spot is checked even if inactive, and when it is not above max it raises
            // min. For example, a single spot with Ord 5 sets min to 5, and the method returns 1.
            if (bookedSpots[bookedSpots.Count - 1].Ord > max)
            {
                max = bookedSpots[bookedSpots.Count - 1].Ord;
            }
            else if (bookedSpots[bookedSpots.Count - 1].Ord > min)
            {
                min = bookedSpots[bookedSpots.Count - 1].Ord;
            }
            if (min > 1)
            {
                return 1;
            }
            result = max + 1;
            return result;
        }

        /// <summary>
        /// Reads only the cache filled by ConstructSlot or InValidateSubBlock, so the key must
        /// already exist or the indexer throws KeyNotFoundException. BookDate must equal date
        /// exactly, including its time part. A null or empty name gives an empty list.
        /// </summary>
        public IList<SpotDTO> GetBookedSpotsInSlot(string subBlockName, DateTime date)
        {
            IList<SpotDTO> result = new List<SpotDTO>();
            if (!string.IsNullOrEmpty(subBlockName))
            {
                IList<SpotDTO> spots = _spotsOfCUT[subBlockName];
                for (int i = 0; i < spots.Count; i++)
                {
                    if (spots[i].BookDate == date)
                    {
                        result.Add(spots[i]);
                    }
                }
            }
            return result;
        }
        public string ChanelName
        {
            // Reloads the channel on every read instead of using the channel loaded in the
            // constructor.
            get { return Chanel.GetChanelByID(_bookSch.ChanelID).Code; }
        }
        public string ContractName
        {
            get { return _contract.Name; }
        }

        public string ContractSectionName
        {
            get { return _section.Name; }
        }

        public string TapeCode
        {
            get
            {
                TapeDTO tape = Tape.GetTapeByID(_bookSch.TapeID);
                return ObjectModel.ToCode(tape.Code, tape.Name);
            }
        }

        /// <summary>
        /// num indexes the cached spots for that date, in the same order GetBookedSpotsInSlot
        /// returns. A locked channel or an out-of-range num returns false without deleting.
        /// </summary>
        public bool DeleteSpot(string subBlockName, DateTime date, int num)
        {
            if (Chanel.IsLocked(_chanel, date))
            {
                return false; 
            }
            IList<SpotDTO> spots = GetBookedSpotsInSlot(subBlockName, date);
            if (num >= 0 && num < spots.Count)
            {
                if (Spot.DeleteByID(spots[num].ID, spots[num].BookScheudlerID))
                {
                    InValidateSubBlock(subBlockName, 1);
                    return true;
                }
                return false;
            }
            return false;
        }


        internal IList<BookSchedulerDTO> GetBookSchedulerList()
        {
            return BookScheduler.GetBookSchedulerList();
        }

        internal string GetPriceCode(string subBlockName, DateTime date)
        {
            Slot slot = TVAMS.BusinessServices.BusinessRuleServices.SubBlock.GetSlot(subBlockName, date);
            return slot.GetPriceCode();
        }

        internal string GetPriorityCode(string subBlockName, DateTime date)
        {
            Slot slot = TVAMS.BusinessServices.BusinessRuleServices.SubBlock.GetSlot(subBlockName, date);
            return slot.GetPriorityCode();
        }

        /// <summary>
        /// Unlike GetBookedSpotsInSlot, this reads the slot's spots from the store rather than from
        /// the cache, and returns null for a missing slot or a num past the end.
        /// </summary>
        internal SpotDTO GetFocusedSpot(string subBlockName, DateTime date, int num)
        {
            Slot slot = SubBlock.GetSlot(subBlockName, date);
            if (slot == null)
            {
                return null;
            }
            IList<SpotDTO> spots = slot.GetBookedSpotsInSlotByDate(date, BookSch.ID);
            if (num >= spots.Count)
            {
                return null;
            }
            return spots[num];
        }

        internal IList<SpotDTO> GetFocusedSpots(string subBlockName, DateTime date)
        {
            Slot slot = SubBlock.GetSlot(subBlockName, date);
            if (slot == null)
            {
                return null;
            }
            IList<SpotDTO> spots = slot.GetBookedSpotsInSlotByDate(date, BookSch.ID);
            return spots;
        }

        /// <summary>
        /// Edits the cached spot object in place before saving. If the save fails, the cache keeps
        /// the edited values until the next reload.
        /// </summary>
        internal bool UpdateSpot(SpotDTO spot,string subBlockName,DateTime date , int num)
        {
            IList<SpotDTO> spots = GetBookedSpotsInSlot(subBlockName, date);
            if (num >= spots.Count)
            {
                return false;
            }
            // Amounts change only for users with update rights on "SpotPrice", and only when the
            // incoming Policty or Priority is 3. Every other field is copied for all users.
            if (SecurityManager.GetPermission("SpotPrice").CanUpdate)
            {
                if (spot.Policty == 3)
                {
                    spots[num].Amount = spot.Amount;
                }
                if (spot.Priority == 3)
                {
                    spots[num].PriorityAmount = spot.PriorityAmount;
                }
            }
            spots[num].Note = spot.Note;
            spots[num].Status = spot.Status;
            spots[num].ScheduleTime = spot.ScheduleTime;
            spots[num].Policty = spot.Policty;
            spots[num].Priority = spot.Priority;
            spots[num].GPRP = spot.GPRP;
            spots[num].CUTSplitID = spot.CUTSplitID;
            spots[num].Color = spot.Color;
            // A locked channel or a pending spot is saved through UpdatePolicy rather than the
            // order-aware update. Both paths refresh with flag 0, so the row's SpotNumber stays as
            // it was.
            if (Chanel.IsLocked(_chanel, date) || spots[num].Pending)
            {
                if (Spot.UpdatePolicy(spots[num].ID, spots[num]))
                {
                    InValidateSubBlock(subBlockName, 0);
                    return true;
                }
                return false;
            }
            if (Spot.UpdateWithOrdByID(spots[num].ID, spots[num]))
            {
                InValidateSubBlock(subBlockName, 0);
                return true;
            }
            return false;
        }

        
        public decimal BookValue {
            get {
                return TVAMS.BusinessServices.BusinessRuleServices.BookScheduler.GetValueOfBook(BookSch.ID);
            }
        }

        public int PrioritySpots
        {
            get { return BookScheduler.GetPrioritySpotNumber(BookSch.ID); }
        }

        public decimal PriorityValue {
            get
            {
                return BookScheduler.GetPriorityValueOfBook(BookSch.ID);
            }
        }

        public int SpotsCount
        {
            get { return BookScheduler.GetSpotNumber(BookSch.ID); }
        }

        /// <summary>
        /// Takes no date and returns the same whole-schedule count as SpotsCount.
        /// </summary>
        public int SpotsInDate
        {
            get { return BookScheduler.GetSpotNumber(BookSch.ID); }
        }

        public double GetPriorityRemainADay(DateTime date)
        {
            return DailySchedule.GetBookedDurInDateOfCustomer(date, _cus.ID);
        }

        /// <summary>
        /// Uses the first quota, in list order, that matches the sub-block's block or has none, is
        /// active, covers date and has a nonzero PriorityPercentBL. If none matches, the result is
        /// 100. Otherwise it subtracts the booked priority time as a percent of MaxDuration; for
        /// example, 30 with 60 booked out of 600 gives 30 - 10 = 20.
        /// </summary>
        public double PriorityPercentInDate(string subBlock, DateTime date)
        {
            SubBlockDTO subTemp = SubBlock.GetSubBlockByName(subBlock);
            int bookTime = 0;
            int i;
            for (i = 0; i < _quotas.Count; i++)
            {
                if (_quotas[i].BlockID == subTemp.BlockID || _quotas[i].BlockID == Guid.Empty )
                {
                    if (_quotas[i].Status == (int)Configurations.ConfigObject.ConfigStatus.Active && _quotas[i].StartTime <= date && _quotas[i].EndTime >= date)
                    {
                        if (_quotas[i].PriorityPercentBL != 0)
                        {
                            bookTime = SubBlock.GetBookPriOfCus(_cus.ID, subTemp.ID, date);
                            break;
                        }
                    }                    
                }
            }
            if (i == _quotas.Count)
            {
                return 100.0;
            }
            return (double)((double)_quotas[i].PriorityPercentBL - 1.0 * bookTime / subTemp.MaxDuration * 100);
        }

        public TapeDTO TVC
        {
            get
            {
                return _tape;
            }
            set
            {
                _tape = value;
            }
        }
        private IList<QuotaDTO> _quotas;
        private TapeDTO _tape;

        internal bool IsOverBookTime(string SubBlockName, DateTime Date, decimal nPrice, decimal pPrice,
            ref string msg)
        {
            return false;
        }

        /// <summary>
        /// i is a cursor into _quotas and is left on the matched quota, so a caller must advance it
        /// before calling again to get the next match. maxTime accumulates bl.MaxBookDuration for
        /// each bookable day in the quota range; for example, 2 bookable days at 300 add 600.
        /// </summary>
        private QuotaDTO GetQuota(DateTime Date, TapeDTO tape, SubBlockDTO sub, ref int time, ref int timeBL, ref int priTimeBL, ref int maxTime, ref int i, BlockDTO bl)
        {
            while (i < _quotas.Count)
            {
                if (_quotas[i].BlockID == sub.BlockID || _quotas[i].BlockID == Guid.Empty)
                {
                    if (_quotas[i].Status == (int)Configurations.ConfigObject.ConfigStatus.Active && _quotas[i].StartTime <= Date && _quotas[i].EndTime >= Date)
                    {
                        if (_quotas[i].GoldenPercent != 0 && _quotas[i].PriorityPercent != 0)
                        {
                            for (DateTime dateIndex = _quotas[i].StartTime; dateIndex <= _quotas[i].EndTime; dateIndex = dateIndex.AddDays(1))
                            {
                                if (CanThisBeBooked(sub.Name, dateIndex))
                                {
                                    maxTime = maxTime + (int)bl.MaxBookDuration;
                                }
                            }
                        }
                        else
                        {
                            // A quota with a zero GoldenPercent or PriorityPercent places no cap
                            // on maxTime.
                            maxTime = Int32.MaxValue;
                        }
                        time = Block.GetBookTimeOfCusInTimeRange(sub.BlockID, _cus.ID, _quotas[i].StartTime, _quotas[i].EndTime);
                        timeBL = Block.GetBookTimeOfCusInTimeRange(sub.BlockID, _cus.ID, Date, Date);
                        priTimeBL = Block.GetBookPriTimeOfCusInTimeRange(sub.BlockID, _cus.ID, Date, Date);
                        // time and timeBL include the tape's own duration, so they already count
                        // the spot being booked. priTimeBL does not.
                        time = time + (int)tape.Duration;
                        timeBL = timeBL + (int)tape.Duration;
                        return _quotas[i];
                    }
                }
                i = i + 1;
            }
            return null;
        }

        /// <summary>
        /// Looks backwards from the day before Date, then forwards from the day after. bookDays and
        /// nextBookDays are shared by reference across both passes, so a backward run also counts
        /// toward the forward test.
        /// </summary>
        private bool CheckBookInPeriod(DateTime Date, ref string msg, int LIMITED_DAYS, int LIMITED_NEXT_BOOK_DAYS)
        {
            int bookDays = 0;
            int nextBookDays = 0;
            DateTime date = Date.AddDays(-1);
            DateTime nextDate = Date.AddDays(1);
            if (BookInPeriod(ref msg, LIMITED_DAYS, LIMITED_NEXT_BOOK_DAYS, ref bookDays, ref nextBookDays, ref date, -1))
            {
                return true;
            }
            if (BookInPeriod(ref msg, LIMITED_DAYS, LIMITED_NEXT_BOOK_DAYS, ref bookDays, ref nextBookDays, ref nextDate, 1))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Skips up to NEXT_BOOK_DAYS empty days stepping by p until a run of booked days is found,
        /// and adds that run's length. If the total reaches exactly LIMITED_DAYS, the days beyond
        /// the run are counted, and msg is set to a text naming both limits.
        /// </summary>
        private bool BookInPeriod(ref string msg, int LIMITED_DAYS, int NEXT_BOOK_DAYS, ref int bookDays, ref int nextBookDays, ref DateTime date, int p)
        {
            int j = 0;
            int spot = 0;
            while (spot == 0 && j < NEXT_BOOK_DAYS)
            {
                GetBookDaysConsecutively(LIMITED_DAYS, ref spot, ref date, p);
                bookDays = bookDays + spot;
                j++;
                date = date.AddDays(p);
            }
            if (bookDays == LIMITED_DAYS)
            {
                j = 0;
                BookInAllowPeriod(NEXT_BOOK_DAYS, ref nextBookDays, ref date, p, ref j);
                if (nextBookDays <= NEXT_BOOK_DAYS)
                {
                    msg = "Book liên tiếp trong " + LIMITED_DAYS + "ngày (phải book sau " + NEXT_BOOK_DAYS + " ngày)";
                    return true;
                }
            }
            return false;
        }

        private void BookInAllowPeriod(int NEXT_BOOK_DAYS, ref int nextBookDays, ref DateTime date, int p, ref int notBookDays)
        {
            int spot = 0;
            while (spot == 0 && notBookDays < NEXT_BOOK_DAYS)
            {
                GetBookDaysConsecutively(NEXT_BOOK_DAYS, ref spot, ref date, p);
                nextBookDays = nextBookDays + spot;
                notBookDays = notBookDays + 1;
                date = date.AddDays(p);
            }
        }

        /// <summary>
        /// Counts consecutive days, starting at preDate and stepping by p, on which the tape has
        /// spots, stopping at LIMITED_DAYS. preDate is left on the first day that stopped the run.
        /// </summary>
        private void GetBookDaysConsecutively(int LIMITED_DAYS, ref int bookDays, ref DateTime preDate, int p)
        {
            while (Tape.GetNumberSpotsInDate(BookSch.TapeID, preDate) > 0 && bookDays < LIMITED_DAYS)
            {
                bookDays = bookDays + 1;
                preDate = preDate.AddDays(p);
            }
        }

        /// <summary>
        /// A max of 0 or less means no limit. For example, max 100 with value 120 returns true and
        /// sets msg to " (120/100)".
        /// </summary>
        private bool IsOver(decimal max, decimal value, ref string msg)
        {
            if (max > 0 && value > max)
            {
                msg = string.Format(" ({0}/{1})", value, max);
                return true;
            }
            return false;
        }
    }
}
