/*
 * Maps slot records between string-array rows and SlotDTO objects, and runs the slot's insert,
 * update and delete operations with an audit record. Save, Update and DeleteByID each put their
 * write and the audit entry in one database transaction. The Guid constructor loads a stored slot
 * into private fields that the pricing, duration and spot helpers read. The ObjectDTO constructor
 * wraps a DTO and registers field rules; Validate, Save and Update work on that DTO. Validate
 * rejects a period that overlaps another slot with the same sub-block and weekday. Update also
 * rejects a period that would leave an already booked spot outside it.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.Security;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;
using TVAMS.Context;
using TVAMS.PresentationServices.Forms;
using Action = TVAMS.Context.Action;
using DT = TVAMS.DataTranslationServices.DT;


namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Slot: BusinessObject
    {
        /// <summary>
        /// The fields from _iD through _description are filled only by the Guid constructor, apart
        /// from Update copying _iD. The instance helpers below read them, so on an object built
        /// from a DTO they otherwise stay at their defaults.
        /// </summary>
        private Guid _iD;
        private Guid _subBlockID;
        private Guid _priceID;
        private Guid _priorityPolicyID;
        private Int16 _weekDay;
        private DateTime _startDate;
        private DateTime _endDate;
        private DateTime _issueDate;
        private string _description;


        /// <summary>
        /// This is the DTO set by the ObjectDTO constructor. Validate, Save and Update read it, so
        /// they need an object built that way.
        /// </summary>
        private SlotDTO _obj;
        #region Properties
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public Guid SubBlockID
        {
            get { return _subBlockID; }
            set { _subBlockID = value; }
        }
        public Guid PriorityPolicyID
        {
            get { return _priorityPolicyID; }
            set { _priorityPolicyID = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Loads the stored row by ID and copies it into the fields. An unknown ID throws instead
        /// of leaving a blank object. No validation rules are registered here, and _obj stays
        /// unset.
        /// </summary>
        public Slot(Guid guid)
        {
            _iD = guid;
            SlotDTO dto = GetASlotByCol(DT.SlotColumns.ID, guid.ToString());
            if (dto == null)
                throw new Exception("Can't new a null object");
            _subBlockID = dto.SubBlockID;
            _priceID = dto.PriceID;
            _priorityPolicyID = dto.PriorityPolicyID;
            _weekDay = dto.WeekDay;
            _startDate = dto.StartDate;
            _endDate = dto.EndDate;
            _issueDate = dto.IssueDate;
            _description = dto.Description;
        }
        public Slot()
        {

        }
        /// <summary>
        /// Stores the DTO both as the typed _obj used throughout this class and in the inherited
        /// _dtoObj, then registers the field rules that the base Validate call checks.
        /// </summary>
        public Slot(ObjectDTO dto)
        {
            _obj = (SlotDTO)dto;
            _dtoObj = dto;
            AddRule(new ValidateRequired("SubBlockID"));
            AddRule(new ValidateRequired("PriceID"));
            AddRule(new ValidateRequired("PriorityPolicyID"));
            AddRule(new ValidateRange("WeekDay", "Ngày trong tuần", 0, 6, ValidationOperator.LessThan, ValidationDataType.Integer));
            // StartDate must not be later than EndDate; a slot valid for only one day (as a one-day
            // sub-block or a split slot gives) is accepted.
            AddRule(new ValidateCompare("StartDate", "EndDate", "Ngày bắt đầu phải nhỏ hơn ngày kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
        }
        #endregion
        #region DataTranslation methods...

        #region Database synonimizing
        /// <summary>
        /// Turns each row into a SlotDTO by fixed column position: 0 ID, 1 SubBlockID, 2 PriceID, 3
        /// PriorityPolicyID, 4 WeekDay, 5 to 7 StartDate, EndDate and IssueDate, 8 Description, 9
        /// ProgramID. A null table yields an empty list, never null, so callers iterate without a
        /// null check. A row with fewer than ten cells throws IndexOutOfRangeException.
        /// </summary>
        private static IList<SlotDTO> UnPackFromStringArray(String[][] table)
        {
            IList<SlotDTO> result = new List<SlotDTO>();
            if (table == null)
                return result;
            SlotDTO dto = null;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    dto = new SlotDTO();
                    dto.ID = DBToVarConverter.ToGuid(table[i][0]);
                    dto.SubBlockID = DBToVarConverter.ToGuid(table[i][1]);
                    dto.PriceID = DBToVarConverter.ToGuid(table[i][2]);
                    dto.PriorityPolicyID = DBToVarConverter.ToGuid(table[i][3]);
                    dto.WeekDay = DBToVarConverter.ToInt16(table[i][4]);
                    dto.StartDate = DBToVarConverter.ToDateTime(table[i][5]);
                    dto.EndDate = DBToVarConverter.ToDateTime(table[i][6]);
                    dto.IssueDate = DBToVarConverter.ToDateTime(table[i][7]);
                    dto.Description = DBToVarConverter.ToString(table[i][8]);
                    dto.ProgramID = DBToVarConverter.ToGuid(table[i][9]);
                    result.Add(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Produces the same ten-column order that UnPackFromStringArray reads, so the two must
        /// change together. Dates go through DateTime.ToString, so their text follows the current
        /// culture. Description must not be null, because ToString is called on it.
        /// </summary>
        private static string[] PackToStringArray(SlotDTO slot)
        {

            string[] values = new string[10];
            values[0] = slot.ID.ToString();
            values[1] = slot.SubBlockID.ToString();
            values[2] = slot.PriceID.ToString();
            values[3] = slot.PriorityPolicyID.ToString();
            values[4] = slot.WeekDay.ToString();
            values[5] = slot.StartDate.ToString();
            values[6] = slot.EndDate.ToString();
            values[7] = slot.IssueDate.ToString();
            values[8] = slot.Description.ToString();
            values[9] = slot.ProgramID.ToString();
            return values;
        }
        /// <summary>
        /// Returns the first row matching the column value, or null when none matches. The Guid
        /// constructor and GetSlotByID rely on that null.
        /// </summary>
        private static SlotDTO GetASlotByCol(DT.SlotColumns col, string value)
        {
            IList<SlotDTO> list = GetSlotsByCol(col, value);
            if (list != null && list.Count > 0)
                return list[0];
            return null;
        }
        /// <summary>
        /// A null value is accepted only with SlotColumns.All, which GetSlotList uses to read every
        /// slot. For any other column a null value throws before the query runs.
        /// </summary>
        private static IList<SlotDTO> GetSlotsByCol(DT.SlotColumns col, string value)
        {
            if (value == null && col != DT.SlotColumns.All)
            {
                Exception e = new Exception("The number of columns and their values are not equal");
                throw e;
            }
            String[][] table = null;
            DT.SlotDT.GetSlotsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Operation
        /// <summary>
        /// Packs and inserts the DTO directly, without Validate, a transaction or an audit record.
        /// The booking flag is raised before the insert runs, whatever its result.
        /// </summary>
        public static bool Insert(SlotDTO obj)
        {
            string[] values = PackToStringArray(obj);
            Action.InValidateBookingVOs = true;
            return TVAMS.DataTranslationServices.DT.SlotDT.Insert(values);
        }
        /// <summary>
        /// Writes the packed DTO over the row with the given ID. Unlike Update, it runs no
        /// validation, booked-spot check or audit.
        /// </summary>
        public static bool UpdateByID(Guid iD, SlotDTO obj)
        {
            string[] values = PackToStringArray(obj);
            return TVAMS.DataTranslationServices.DT.SlotDT.UpdateByID(iD.ToString(), values);
        }
        /// <summary>
        /// Deletion is refused while any spot still references the slot, and the reason is returned
        /// in msg. Otherwise the delete and its audit record share one transaction. Because
        /// &amp;&amp; short-circuits, the audit runs only after a successful delete, and a failure
        /// of either step rolls both back.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            IList<SpotDTO> lstSpot = Spot.GetSpotBySlot(id);
            if (lstSpot.Count > 0)
            {
                msg = "Bạn phải xóa các spot của slot này trước";
                return false;
            }
            DBAccess.BeginTrans();
            if (DT.SlotDT.DeleteByID(id.ToString())
                && SecurityManager.Audit(ObjectCommand.Delete, "Slot", id, ""))
            {
                DBAccess.CommitTrans();
                Action.InValidateBookingVOs = true;
                return true;
            }
            else
            {
                DBAccess.RollbackTrans();
                return false;
            }
        }
        #endregion

        /// <summary>
        /// base.Validate runs the rules registered by the DTO constructor first. The overlap check
        /// against sibling slots runs only when those rules pass.
        /// </summary>
        public override bool Validate()
        {

            //Check WeekDay,StartDate,EndDate 
            //Nếu trong 1 SubBlock có 2 cái slot:
            //1)WeekDay giống nhau
            //2)và thời gian hiệu lực trùng nhau
            //Thì coi như là thời gian bán time của SubBlock bị trùng
            if (base.Validate())
            {
                // Every slot of the same sub-block is reloaded from the database for the
                // comparison.
                IList<SlotDTO> lstSlot = Slot.GetSlotsByCol(DT.SlotColumns.SubBlockID, _obj.SubBlockID.ToString());
                foreach (SlotDTO slot in lstSlot)
                {
                    // Only slots on the same weekday can conflict. The candidate is skipped by ID,
                    // so an update does not clash with its own stored row. The two InRange checks
                    // test the pair from both sides. The first asks whether the candidate's start
                    // lies in the other period, the second whether the other slot's start lies in
                    // the candidate's period. Example: stored days 1–10 and new 5–20 trip the
                    // first check; stored 10–20 and new 1–15 trip the second.
                    if (slot.WeekDay == _obj.WeekDay && slot.ID != _obj.ID)
                    {
                        //Kiểm tra ngày bắt đầu
                        if (DateTimeUtil.InRange(slot.StartDate, slot.EndDate, _obj.StartDate,true))
                        {
                            // Validation stops at the first conflict with a single message.
                            ValidationErrors.Add("Thời gian hiệu lực của slot không được trùng với slot khác");
                            return false;
                        }
                        //Kiểm tra ngày kết thúc
                        if (DateTimeUtil.InRange(_obj.StartDate, _obj.EndDate, slot.StartDate ,true))
                        {
                            ValidationErrors.Add("Thời gian hiệu lực của slot không được trùng với slot khác");
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Inserts the wrapped DTO only after Validate passes. The insert and a Create audit record
        /// are committed together or rolled back together. The booking flag is set only after the
        /// commit.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] values = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (DT.SlotDT.Insert(values)
                    && SecurityManager.Audit(ObjectCommand.Create, "Slot", _obj.ID, ""))
                {
                    DBAccess.CommitTrans();
                    Action.InValidateBookingVOs = true;
                    return true;
                }
                else
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        public bool Update()
        {
            if (Validate())
            {
                // GetBookedSpots reads spots by _iD, which the DTO constructor never sets, so the
                // ID is copied from the DTO first.
                _iD = _obj.ID;
                //1)Check crafted timing: ngày bắt đầu(kết thúc) mới 
                //2)ngày bắt đầu(kết thức) mới nằm ngoài 1 trong các xung đột book date

                IList<SpotDTO> lstBookedSpot = GetBookedSpots();//Lấy danh sách các spot đã book
                // Each booked spot must keep its BookDate within the new StartDate to EndDate
                // range. Example: narrowing a slot to days 1–20 of a month while a spot is booked
                // on day 25 fails, and the message names that spot's date and the new range.
                for (int i = 0; i < lstBookedSpot.Count; i++)
                {
                    if (lstBookedSpot[i].BookDate < _obj.StartDate || _obj.EndDate < lstBookedSpot[i].BookDate)
                    {
                        ValidationErrors.Add(string.Format("Có spot đã được book {0:dd/MM/yyyy} nằm ngoài thời gian hiệu lực mới {1:dd/MM/yyyy} -> {2:dd/MM/yyyy}", lstBookedSpot[i].BookDate, _obj.StartDate, _obj.EndDate));
                        return false;
                    }
                }
                // The stored row is read before the write so the audit can record old and new
                // values. It must exist, because oldSlot.ID is passed to the audit call.
                SlotDTO oldSlot = Slot.GetASlotByCol(DT.SlotColumns.ID, _obj.ID.ToString());
                string diff = DiffSlots(_obj, oldSlot);
                string[] values = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (DT.SlotDT.UpdateByID(_obj.ID.ToString(), values)
                    && SecurityManager.Audit(ObjectCommand.Update, "Slot", oldSlot.ID, diff))
                {
                    DBAccess.CommitTrans();
                    Action.InValidateBookingVOs = true;
                    return true;
                }
                else
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Adds one line per differing field in the form "Name: old -&gt; new", each line starting
        /// with a line break. An unchanged slot therefore yields an empty string. Example: a slot
        /// whose only change is WeekDay 2 to 3 gives "\r\nWeekDay: 2 -&gt; 3".
        /// </summary>
        private static string DiffSlots(SlotDTO newSlot, SlotDTO oldSlot)
        {
            string condition = "";
            if (newSlot.ID != oldSlot.ID)
                condition += String.Format("\r\nID: {0} -> {1}", oldSlot.ID, newSlot.ID);
            if (newSlot.SubBlockID != oldSlot.SubBlockID)
                condition += String.Format("\r\nSubBlockID: {0} -> {1}", oldSlot.SubBlockID, newSlot.SubBlockID);
            if (newSlot.PriceID != oldSlot.PriceID)
                condition += String.Format("\r\nPriceID: {0} -> {1}", oldSlot.PriceID, newSlot.PriceID);
            if (newSlot.PriorityPolicyID != oldSlot.PriorityPolicyID)
                condition += String.Format("\r\nPriorityPolicyID: {0} -> {1}", oldSlot.PriorityPolicyID, newSlot.PriorityPolicyID);
            if (newSlot.WeekDay != oldSlot.WeekDay)
                condition += String.Format("\r\nWeekDay: {0} -> {1}", oldSlot.WeekDay, newSlot.WeekDay);
            if (newSlot.StartDate != oldSlot.StartDate)
                condition += String.Format("\r\nStartDate: {0} -> {1}", oldSlot.StartDate, newSlot.StartDate);
            if (newSlot.EndDate != oldSlot.EndDate)
                condition += String.Format("\r\nEndDate: {0} -> {1}", oldSlot.EndDate, newSlot.EndDate);
            if (newSlot.IssueDate != oldSlot.IssueDate)
                condition += String.Format("\r\nIssueDate: {0} -> {1}", oldSlot.IssueDate, newSlot.IssueDate);
            if (newSlot.Description != oldSlot.Description)
                condition += String.Format("\r\nDescription: {0} -> {1}", oldSlot.Description, newSlot.Description);
            return condition;
        }
        /// <summary>
        /// The data layer applies the filters within parentID. The typed results are then upcast to
        /// ObjectDTO for generic callers.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters, Guid parentID)
        {
            string[][] table = null;
            TVAMS.DataTranslationServices.DT.SlotDT.Search(filters, parentID.ToString(), out table);
            IList<SlotDTO> lst = UnPackFromStringArray(table);
            IList<ObjectDTO> result = new List<ObjectDTO>();
            for (int i = 0; i < lst.Count; i++)
            {
                result.Add((ObjectDTO)lst[i]);
            }
            return result;

        }
        /// <summary>
        /// Reads every slot through the All column, the only column for which GetSlotsByCol accepts
        /// a null value.
        /// </summary>
        public static IList<ObjectDTO> GetSlotList()
        {
            IList<SlotDTO> list = GetSlotsByCol(DT.SlotColumns.All, null);
            IList<ObjectDTO> result = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                result.Add((ObjectDTO)list[i]);
            }
            return result;
        }
        public static SlotDTO GetSlotByID(Guid id)
        {
            return GetASlotByCol(DT.SlotColumns.ID, id.ToString());
        }
        /// <summary>
        /// Queries by the slotId argument, not by this object's ID.
        /// </summary>
        public IList<SpotDTO> GetBookedSpotsInSlot(Guid slotId)
        {
            Spot spo = new Spot();
            return spo.GetSpotBySlotID(slotId);
        }
        /// <summary>
        /// These static helpers each create a throwaway Spot and forward to its query; they keep no
        /// state of their own.
        /// </summary>
        public static IList<SpotDTO> GetBookedSpotsInSlotByDate(Guid slotId, DateTime date)
        {
            Spot spo = new Spot();
            return spo.GetSpotBySlotIDAndDate(slotId, date);
        }
        public static int GetBookedSpotsNumInSlotByDate(Guid slotId, DateTime date)
        {
            Spot spo = new Spot();
            return spo.GetBookedSpotsNumInSlotByDate(slotId, date);
        }
        public static IList<SpotDTO> GetBookedSpotsInSlotByDateOrder(Guid slotId, DateTime date)
        {
            Spot spo = new Spot();
            return spo.GetBookedSpotsInSlotByDateOrder(slotId, date);
        }
        /// <summary>
        /// Uses this object's _iD, so the object must have been loaded by ID, or updated, for the
        /// lookup to target a real slot.
        /// </summary>
        public IList<SpotDTO> GetBookedSpotsInSlotByDate(DateTime date, Guid bookID)
        {
            Spot spo = new Spot();
            return spo.GetSpotBySlotIDAndDate(_iD, date, bookID);
        }
        public IList<SpotDTO> GetSpotBySlotAndBook(Guid bookID)
        {
            Spot spo = new Spot();
            return spo.GetSpotBySlotAndBook(_iD, bookID);
        }
        /// <summary>
        /// Lay gia cua 1 spot theo luat price+priority
        /// </summary>
        public decimal GetPriceOfSpot(Guid tapeID,Char spotPos, out decimal nPrice, out decimal pPrice,DateTime dateSpot)
        {
            // The Price is built from this slot's price and sub-block, and the slot's priority
            // policy is passed to the calculation. All three values come from the Guid
            // constructor. The out values are filled by Price.GetPriceOfSpot.
            Price pri = new Price(_priceID, _subBlockID);
            return pri.GetPriceOfSpot(tapeID, spotPos, out nPrice, out pPrice, _priorityPolicyID, dateSpot);
        }
        /// <summary>
        /// Lay ra danh sach cac slot trong 1 subblock
        /// </summary>
        public static IList<SlotDTO> GetSlotsBySubBlockID(Guid subBlockID)
        {
            return Slot.GetSlotsByCol(DT.SlotColumns.SubBlockID, subBlockID.ToString());
        }
        /// <summary>
        /// Dates are sent to the data layer as DateTime.ToString text, so their format follows the
        /// current culture. The date filtering itself happens in the data layer.
        /// </summary>
        public IList<SlotDTO> GetSlotsFromDateToDate(Guid subBlockID, DateTime fromDate, DateTime toDate)
        {
            String[][] table = null;
            TVAMS.DataTranslationServices.DT.SlotDT.GetSlotsFromDateToDate(DT.SlotColumns.SubBlockID, subBlockID.ToString(),
                                                  fromDate.ToString(), toDate.ToString(), out table);
            return UnPackFromStringArray(table);
        }
        public SlotDTO GetSlotBySubBlockIDAndDate(Guid subBlockID, DateTime date)
        {
            // Passing the same date as both bounds asks for the slots in force on that day. When
            // several match, the first one returned is taken; when none match, the result is null.
            IList<SlotDTO> list = GetSlotsFromDateToDate(subBlockID, date, date);
            if (list != null && list.Count > 0)
                return list[0];
            return null;
        }
        /// <summary>
        /// Depends on _iD, which Update sets before calling this.
        /// </summary>
        public IList<SpotDTO> GetBookedSpots()
        {
            Spot spo = new Spot();
            return spo.GetSpotBySlotID(_iD);
        }
        /// <summary>
        /// Lấy truyền vào id của slot và trả về tổng thời gian thực tế của tape trong slot đó
        /// </summary>
        public int GetTotalBookedDur(Guid slotID)
        {
            // Sums tape durations over every spot booked in slotId by following each spot to its
            // BookScheduler and then to its tape. Each spot costs separate lookups. Example: three
            // spots whose tapes last 15, 30 and 30 give 75.
            int total = 0;
            IList<SpotDTO> lstSpot = this.GetBookedSpotsInSlot(slotID);
            for (int i = 0; i < lstSpot.Count; i++)
            {
                BookScheduler bSche = new BookScheduler(lstSpot[i].BookScheudlerID);
                Guid tapeID = bSche.GetTapeID();
                Tape tape = new Tape(tapeID);
                total += tape.GetDuration();
            }
            return total;
        }
        /// <summary>
        /// Computes the same sum, limited to spots of this slot (_iD) that are booked on date.
        /// </summary>
        public int GetTotalBookedDur(DateTime date)
        {
            int total = 0;
            IList<SpotDTO> lstSpot = GetBookedSpotsInSlotByDate(_iD, date);
            for (int i = 0; i < lstSpot.Count; i++)
            {
                BookScheduler bSche = new BookScheduler(lstSpot[i].BookScheudlerID);
                Guid tapeID = bSche.GetTapeID();
                Tape tape = new Tape(tapeID);
                total += tape.GetDuration();
            }
            return total;
        }
        /// <summary>
        /// Check xem 1 slot đã tồn tại khi biết ngày của week
        /// </summary>
        public static bool ExistThisSlot(string subBlockName, DateTime date)
        {
            Slot sot = new Slot();
            SubBlock sub = new SubBlock();
            // An unknown sub-block name means no slot exists.
            SubBlockDTO subDto = sub.GetByName(subBlockName);
            if (subDto == null)
                return false;
            IList<SlotDTO> lstSlot = Slot.GetSlotsByCol(DT.SlotColumns.SubBlockID, subDto.ID.ToString());
            if (lstSlot != null && lstSlot.Count > 0)
            {
                for (int i = 0; i < lstSlot.Count; i++)
                {
                    // date.DayOfWeek counts Sunday as 0 through Saturday as 6, matching the 0–6
                    // range given to the WeekDay rule, so a Monday matches only WeekDay 1. The
                    // period test includes both ends and compares full DateTime values, time of
                    // day included.
                    if (lstSlot[i].WeekDay == (int)date.DayOfWeek
                        && lstSlot[i].StartDate <= date
                        && lstSlot[i].EndDate >= date)
                        return true;
                }
            }
            return false;
        }
        public static IList<SlotDTO> GetSlotOfSubBlock(Guid subID)
        {
            return Slot.GetSlotsByCol(DT.SlotColumns.SubBlockID, subID.ToString());
        }
        /// <summary>
        /// maxDur is the sub-block's maximum, and the result is that maximum minus the duration
        /// booked in this slot on date. Example: a maximum of 300 with 120 booked returns 180.
        /// Bookings beyond the maximum give a negative value.
        /// </summary>
        public int GetRemainDur(DateTime date, out int maxDur)
        {
            SubBlock sub = new SubBlock(_subBlockID);
            if (sub == null)
                throw new Exception("A slot can't don't belong to any SubBlock");

            maxDur = sub.GetMaximumDur();
            //sau khi co slot thi lay ra subblock
            return sub.GetMaximumDur() - GetBookedDurInDate(_iD, date);
        }
        /// <summary>
        /// Lay thoi gian book trong slot trong ngay
        /// </summary>
        internal static Int32 GetBookedDurInDate(Guid slotID, DateTime date)
        {
            // The data layer returns a one-cell table holding the booked total. A missing table,
            // row or empty cell counts as 0. Any other text is parsed with Convert.ToInt32, which
            // throws on non-numeric input.
            String[][] table = null;
            DT.SlotDT.GetBookedDurInDate(slotID.ToString(), date.ToString(), out table);
            if (table == null || table.Length <= 0 || table[0] == null || table[0][0] == null || String.IsNullOrEmpty(table[0][0]))
            {
                return 0;
            }
            return Convert.ToInt32(table[0][0]);

        }
        /// <summary>
        /// Returns a new spot DTO already linked to this slot through _iD; nothing is saved.
        /// </summary>
        public SpotDTO CreateSpot()
        {
            SpotDTO dto = new SpotDTO();
            dto.SlotID = this._iD;
            return dto;
        }
        /// <summary>
        /// Both codes are looked up from the IDs loaded by the Guid constructor.
        /// </summary>
        internal string GetPriceCode()
        {
            return Price.GetPriceByID(this._priceID).Code;
        }
        internal string GetPriorityCode()
        {
            return PriorityPolicy.GetPriorityByID(this._priorityPolicyID).Code;
        }
        /// <summary>
        /// Returns the first slot the data layer finds for the issue date, sub-block and weekday,
        /// or null when there is none. All three values are sent as text, the date in
        /// culture-dependent form.
        /// </summary>
        internal static SlotDTO GetSlotByIssueDate(DateTime issueDate, Guid subBlockID, Int16 weekDay)
        {
            string[][] tables;
            DT.SlotDT.GetSlotByIssueDate(issueDate.ToString(), subBlockID.ToString(), weekDay.ToString(), out tables);
            IList<SlotDTO> list = UnPackFromStringArray(tables);
            if (list != null && list.Count > 0)
                return list[0];
            return null;
        }
        /// <summary>
        /// These are lookups by a single ID column; an ID with no slots gives an empty list.
        /// </summary>
        internal static IList<SlotDTO> GetSlotByPrice(Guid id)
        {
            return GetSlotsByCol(DT.SlotColumns.PriceID, id.ToString());
        }
        internal static IList<SlotDTO> GetSlotByPriority(Guid id)
        {
            return GetSlotsByCol(DT.SlotColumns.PriorityPolicyID, id.ToString());
        }
        internal static IList<SlotDTO> GetSlotBySubBlock(Guid id)
        {
            return GetSlotsByCol(DT.SlotColumns.SubBlockID, id.ToString());
        }
        internal static IList<SlotDTO> GetSlotsBySubBlockID(Guid subBlockID, DateTime startTime, DateTime endTime)
        {

            // All slots of the sub-block are fetched and then filtered in memory. Example: a slot
            // for days 1–30 is kept for a window of days 5–10, but dropped for days 25–35.
            IList<SlotDTO> result = new List<SlotDTO>();
            IList<SlotDTO> lstSlot = Slot.GetSlotBySubBlock(subBlockID);
            for (int i = 0; i < lstSlot.Count; i++)
            {
                // A slot is kept only when it starts on or before startTime and ends on or after
                // endTime, so it covers the whole window.
                if (lstSlot[i].StartDate <= startTime && lstSlot[i].EndDate >= endTime)
                {
                    result.Add(lstSlot[i]);
                }
            }
            return result;
        }
        /// <summary>
        /// Forwards to Spot for the spots of slotId booked between startTime and endTime.
        /// </summary>
        internal static IList<SpotDTO> GetBookedSpotsInSlotByTime(Guid slotId, DateTime startTime, DateTime endTime)
        {
            Spot spo = new Spot();
            return spo.GetSpotBySlotIDFromDateToDate(slotId, startTime, endTime);
        }

        /// <summary>
        /// ParentID here is a sub-block ID; the typed DTOs are returned as ObjectDTO.
        /// </summary>
        internal static IList<ObjectDTO> GetDTOListByParentID(Guid ParentID)
        {
            IList<SlotDTO> lstDTO = Slot.GetSlotsByCol(DT.SlotColumns.SubBlockID, ParentID.ToString());
            IList<ObjectDTO> lstObj = new List<ObjectDTO>();
            for (int i = 0; i < lstDTO.Count; i++)
            {
                lstObj.Add(lstDTO[i]);
            }
            return lstObj;
        }

        /// <summary>
        /// Looks slots up by ProgramID, the tenth column read by UnPackFromStringArray.
        /// </summary>
        internal static IList<SlotDTO> GetSlotByProgram(Guid programID)
        {
            return Slot.GetSlotsByCol(DT.SlotColumns.ProgramID, programID.ToString());
        }
        #endregion
    }
}
