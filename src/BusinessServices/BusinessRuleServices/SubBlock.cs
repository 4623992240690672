/*
 * Maps sub-block records between SubBlockDT's string-array rows and SubBlockDTO objects, and wraps
 * them as a validated business object. Reads go through GetSubBlocksByCol, which fetches a row
 * table and unpacks it by fixed column positions; writes pack a DTO into the same 14-position
 * array. Save and Update validate first, then run the row change and a SecurityManager audit
 * inside one DBAccess transaction, committing only when both succeed; Save then creates seven
 * weekday slots. Instance queries such as GetSlots and GetRemainingDurationOfSubBlock read _iD and
 * _maxDuration, which only the Guid constructor fills from storage.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DT;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using BusinessObjects.BusinessRules;
using TVAMS.Security;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;
using BusinessObjects;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class SubBlock : BusinessObject
    {
        #region FIELDS
        /// <summary>
        /// Set from storage by the Guid constructor and to Guid.Empty otherwise; the instance slot
        /// queries use it as the sub-block key.
        /// </summary>
        private Guid _iD;
        private string _printedName;
        private string _name;
        private Guid _blockID;
        private short _order;
        /// <summary>
        /// Loaded only by the Guid constructor and 0 otherwise, which makes GetMaximumDur return 0
        /// and GetRemainingDurationOfSubBlock return the negated booked total.
        /// </summary>
        private int _maxDuration;
        private DateTime _startDate;
        private DateTime _endDate;
        private int _status;
        private DateTime _startTime;
        private DateTime _endTime;
        private Guid _priceID;
        private Guid _priorityPolicyID;
        private string _description;
        /// <summary>
        /// The DTO given to the ObjectDTO constructor; Save, Update and SaveSlot read from it, so
        /// they need an instance built that way.
        /// </summary>
        private SubBlockDTO _obj;
        #endregion

        #region CONTRUCTOR
        /// <summary>
        /// Adds no validation rules and leaves _obj null, so an instance built here fits the lookup
        /// methods such as GetByName rather than Save or Update.
        /// </summary>
        public SubBlock()
            : base()
        {
            this._iD = Guid.Empty;
        }

        /// <summary>
        /// Registers the rules that Validate checks before Save or Update; the DTO must be a
        /// SubBlockDTO or the cast throws.
        /// </summary>
        public SubBlock(ObjectDTO dto)
            : base(dto)
        {
            _obj = (SubBlockDTO)dto;
            _dtoObj = dto;

            AddRule(new ValidateRequired("Name"));

            // Order is given the bounds 0 and 11 and MaxDuration the bounds 1 and 3000, both with
            // the LessThan operator; how those bounds are applied is decided by the range rule.
            AddRule(new ValidateRange("Order", "Thứ tự", 0, 11, ValidationOperator.LessThan, ValidationDataType.Integer));
            AddRule(new ValidateRange("MaxDuration", "Thời lượng tối đa", 1, 3000, ValidationOperator.LessThan, ValidationDataType.Integer));            
            // StartDate must be less than or equal to EndDate, compared as dates.
            AddRule(new ValidateCompare("StartDate", "EndDate", "Thời gian hiệu lực bắt đầu phải nhỏ hơn hoặc bằng thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            AddRule(new ValidateRequired("PriceID"));
            AddRule(new ValidateRequired("PriorityPolicyID"));
            // Queries storage while the object is built for the row whose Name equals the DTO's
            // Name, handing the rule that row (or null when none exists) along with the ID
            // property to compare.
            AddRule(new ValidateCode("Name", "ID", "Mã", GetASubBlockByCol(SubBlockColumns.Name, _obj.Name)));
            AddRule(new ValidateLength("Name", "Mã", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
                        
        }

        /// <summary>
        /// Loads the stored row with this ID and copies only part of it: PrintedName, the start and
        /// end times, PriceID and PriorityPolicyID are not copied, and _obj stays null. The ID must
        /// exist in storage, since the field reads need the returned row.
        /// </summary>
        public SubBlock(Guid iD)
        {
            _iD = iD;
            SubBlockDTO list = GetASubBlockByCol(SubBlockColumns.ID, iD.ToString());            
            _blockID = list.BlockID;
            _name = list.Name;
            _order = list.Order;
            _maxDuration = list.MaxDuration;
            _startDate = list.StartDate;
            _endDate = list.EndDate;
            _status = list.Status;
            _description = list.Description;
        }
        #endregion

        #region PRIVATE FUNCTION
        /// <summary>
        /// Reads each row by position: 0 ID, 1 PrintedName, 2 Name, 3 BlockID, 4 Order, 5
        /// MaxDuration, 6 and 7 dates, 8 Status, 9 and 10 times, 11 PriceID, 12 PriorityPolicyID,
        /// 13 Description, the same order PackToStringArray writes. A null table gives an empty
        /// list, never null.
        /// </summary>
        private static IList<SubBlockDTO> UnPackFromStringArray(string[][] table)
        {
            IList<SubBlockDTO> objs = new List<SubBlockDTO>();            
            SubBlockDTO obj = null;

            if (table == null)
                return objs;

            try
            {                
                for (int i = 0; i < table.Length; i++)
                {
                    obj
                        = new SubBlockDTO();

                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                    obj.PrintedName = DBToVarConverter.ToString(table[i][1]);
                    obj.Name = DBToVarConverter.ToString(table[i][2]);
                    obj.BlockID = DBToVarConverter.ToGuid(table[i][3]);
                    obj.Order = DBToVarConverter.ToInt16(table[i][4]);
                    obj.MaxDuration = DBToVarConverter.ToInt32(table[i][5]);
                    obj.StartDate = DBToVarConverter.ToDateTime(table[i][6]);
                    obj.EndDate = DBToVarConverter.ToDateTime(table[i][7]);
                    obj.Status = DBToVarConverter.ToInt32(table[i][8]);
                    obj.StartTime = DBToVarConverter.ToDateTime(table[i][9]);
                    obj.EndTime = DBToVarConverter.ToDateTime(table[i][10]);
                    obj.PriceID = DBToVarConverter.ToGuid(table[i][11]);
                    obj.PriorityPolicyID = DBToVarConverter.ToGuid(table[i][12]);
                    // Description is the one text column read through ToAnsiString; the others use
                    // ToString.
                    obj.Description = DBToVarConverter.ToAnsiString(table[i][13]);
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objs;
        }

        /// <summary>
        /// Builds the 14-element array that Insert, UpdateByID, Save and Update send to SubBlockDT,
        /// in the positions UnPackFromStringArray reads back. Dates and numbers are formatted with
        /// the current culture's default ToString.
        /// </summary>
        private static string[] PackToStringArray(SubBlockDTO subBlock)
        {
            string[] results = new string[14];

            results[0] = subBlock.ID.ToString();
            results[1] = subBlock.PrintedName.ToString();
            results[2] = subBlock.Name.ToString();
            results[3] = subBlock.BlockID.ToString();
            results[4] = subBlock.Order.ToString();
            results[5] = subBlock.MaxDuration.ToString();
            results[6] = subBlock.StartDate.ToString();
            results[7] = subBlock.EndDate.ToString();
            results[8] = subBlock.Status.ToString();
            results[9] = subBlock.StartTime.ToString();
            results[10] = subBlock.EndTime.ToString();
            results[11] = subBlock.PriceID.ToString();
            results[12] = subBlock.PriorityPolicyID.ToString();
            results[13] = subBlock.Description.ToString();
            return results;
        }

        /// <summary>
        /// Returns the first row where the column equals the value, or null when nothing matches.
        /// </summary>
        private static SubBlockDTO GetASubBlockByCol(SubBlockColumns col, string value)
        {
            IList<SubBlockDTO> subBlocks = GetSubBlocksByCol(col, value);
            if (subBlocks != null && subBlocks.Count > 0)
                return subBlocks[0];
            else
                return null;
        }

        /// <summary>
        /// Passes the column selector and value straight to SubBlockDT, so GetSubBlockList can use
        /// SubBlockColumns.All with a null value; the result is an empty list when no table comes
        /// back.
        /// </summary>
        private static IList<SubBlockDTO> GetSubBlocksByCol(SubBlockColumns col, string value)
        {          

            string[][] table = null;
            SubBlockDT.GetSubBlocksByCol(col, value, out table);

            return UnPackFromStringArray(table);
        }


        /// <summary>
        /// Writes the row directly, with no validation, transaction, audit or slot creation, unlike
        /// Save.
        /// </summary>
        public static bool Insert(SubBlockDTO obj)
        {
            string[] values = PackToStringArray(obj);
            return SubBlockDT.Insert(values);
        }

        public static bool UpdateByID(Guid iD, SubBlockDTO obj)
        {
            string[] values = PackToStringArray(obj);
            return SubBlockDT.UpdateByID(iD.ToString(), values);
        }

        /// <summary>
        /// Deletion is refused while any slot still references the sub-block: msg gets a user
        /// message and false is returned before storage is touched. Otherwise the delete and its
        /// audit entry commit together, or both roll back if either fails; msg is left unchanged in
        /// those cases.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            IList<SlotDTO> slots = Slot.GetSlotBySubBlock(id);
            if (slots.Count > 0)
            {
                msg = "Bạn phải xóa các slot trong Block con này trước";
                return false;
            }

            DBAccess.BeginTrans();
            // The && short-circuits, so the audit is written only after a successful delete.
            if (SubBlockDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, "SubBlock", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false;
        }

        public static SubBlockDTO GetSubBlockByID(Guid id)
        {
            return GetASubBlockByCol(SubBlockColumns.ID, id.ToString());
        }

        /// <summary>
        /// Copies into a new IList&lt;ObjectDTO&gt; because an IList&lt;SubBlockDTO&gt; cannot be
        /// converted to it directly.
        /// </summary>
        public static IList<ObjectDTO> GetSubBlockList()
        {
            IList<SubBlockDTO> subBlockList = GetSubBlocksByCol(SubBlockColumns.All, null);            
            IList<ObjectDTO> dtos = new List<ObjectDTO>();
            for (int i = 0; i < subBlockList.Count; i++)
            {
                dtos.Add(subBlockList[i]);
            }
            return dtos;
        }
        #endregion

        #region PUBIC FUNCTION
        /// <summary>
        /// Returns false without touching storage when validation fails. The insert and its create
        /// audit commit together; SaveSlot runs after the commit, so the slot saves are outside
        /// that transaction and the return value does not depend on them.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                string[] values = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (SubBlockDT.Insert(values) && SecurityManager.Audit(ObjectCommand.Create, "SubBlock", _obj.ID, ""))
                {
                    DBAccess.CommitTrans();
                    SaveSlot();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Creates one slot per weekday, WeekDay 0 through 6, matching (short)DayOfWeek where
        /// Sunday is 0; each copies price, priority policy and validity dates from the sub-block
        /// and gets a fresh ID. The result of each Slot.Save is not checked.
        /// </summary>
        private void SaveSlot()
        {
            for (short i = 0; i < 7; i++)
			{
                SlotDTO dto = new SlotDTO();
                dto.ID = Guid.NewGuid();
                dto.IssueDate = DateTime.Now;
                dto.PriceID = _obj.PriceID;
                dto.PriorityPolicyID = _obj.PriorityPolicyID; 
                dto.StartDate = _obj.StartDate;
                dto.EndDate = _obj.EndDate;
                dto.SubBlockID = _obj.ID;
                dto.Description = "";
                dto.WeekDay = i;
                Slot obj = new Slot(dto);
                obj.Save();
			} 
        }

        /// <summary>
        /// Reads the stored version before writing so DiffSubBlocks can record old and new values
        /// in the update audit; the update and audit commit or roll back together. The stored row
        /// must exist, since its ID is passed to the audit.
        /// </summary>
        public bool Update()
        {
            if (Validate())
            {
                SubBlockDTO oldSubBlock = GetASubBlockByCol(SubBlockColumns.ID, _obj.ID.ToString());
                string strAudit = DiffSubBlocks(_obj, oldSubBlock);
                string[] values = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                if (SubBlockDT.UpdateByID(_obj.ID.ToString(), values) && SecurityManager.Audit(ObjectCommand.Update, "SubBlock", oldSubBlock.ID, strAudit))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
                return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Appends one line per differing field, in declaration order, as a line break followed by
        /// Field: old -&gt; new, and returns an empty string when nothing differs. For example, a
        /// change of Order from 2 to 3 with all else equal gives a line break followed by Order: 2
        /// -&gt; 3.
        /// </summary>
        private static string DiffSubBlocks(SubBlockDTO newSubBlock, SubBlockDTO oldSubBlock)
        {
            string log = "";
            if (newSubBlock.ID != oldSubBlock.ID)
            {
                log += String.Format("\r\nID: {0} -> {1}", oldSubBlock.ID, newSubBlock.ID);
            }
            if (newSubBlock.PrintedName != oldSubBlock.PrintedName)
            {
                log += String.Format("\r\nPrintedName: {0} -> {1}", oldSubBlock.PrintedName, newSubBlock.PrintedName);
            }
            if (newSubBlock.Name != oldSubBlock.Name)
            {
                log += String.Format("\r\nName: {0} -> {1}", oldSubBlock.Name, newSubBlock.Name);
            }
            if (newSubBlock.BlockID != oldSubBlock.BlockID)
            {
                log += String.Format("\r\nBlockID: {0} -> {1}", oldSubBlock.BlockID, newSubBlock.BlockID);
            }
            if (newSubBlock.Order != oldSubBlock.Order)
            {
                log += String.Format("\r\nOrder: {0} -> {1}", oldSubBlock.Order, newSubBlock.Order);
            }
            if (newSubBlock.MaxDuration != oldSubBlock.MaxDuration)
            {
                log += String.Format("\r\nMaxDuration: {0} -> {1}", oldSubBlock.MaxDuration, newSubBlock.MaxDuration);
            }
            if (newSubBlock.StartDate != oldSubBlock.StartDate)
            {
                log += String.Format("\r\nStartDate: {0} -> {1}", oldSubBlock.StartDate, newSubBlock.StartDate);
            }
            if (newSubBlock.EndDate != oldSubBlock.EndDate)
            {
                log += String.Format("\r\nEndDate: {0} -> {1}", oldSubBlock.EndDate, newSubBlock.EndDate);
            }
            if (newSubBlock.Status != oldSubBlock.Status)
            {
                log += String.Format("\r\nStatus: {0} -> {1}", oldSubBlock.Status, newSubBlock.Status);
            }
            if (newSubBlock.StartTime != oldSubBlock.StartTime)
            {
                log += String.Format("\r\nStartTime: {0} -> {1}", oldSubBlock.StartTime, newSubBlock.StartTime);
            }
            if (newSubBlock.EndTime != oldSubBlock.EndTime)
            {
                log += String.Format("\r\nEndTime: {0} -> {1}", oldSubBlock.EndTime, newSubBlock.EndTime);
            }
            if (newSubBlock.PriceID != oldSubBlock.PriceID)
            {
                log += String.Format("\r\nPriceID: {0} -> {1}", oldSubBlock.PriceID, newSubBlock.PriceID);
            }
            if (newSubBlock.PriorityPolicyID != oldSubBlock.PriorityPolicyID)
            {
                log += String.Format("\r\nPriorityPolicyID: {0} -> {1}", oldSubBlock.PriorityPolicyID, newSubBlock.PriorityPolicyID);
            }            
            if (newSubBlock.Description != oldSubBlock.Description)
            {
                log += String.Format("\r\nDescription: {0} -> {1}", oldSubBlock.Description, newSubBlock.Description);
            }
            return log;
        }
        /// <summary>
        /// Returns null when fromDate is after toDate or when SubBlockDT reports failure, and
        /// otherwise the unpacked rows, possibly none; both dates are sent as current-culture
        /// strings.
        /// </summary>
        public IList<SubBlockDTO> GetSubBlocksFromDateToDate(DateTime fromDate, DateTime toDate)
        {
            if (fromDate > toDate)
                return null;

            string[][] result = null;            
            if(SubBlockDT.GetSubBlockFromDateToDate(fromDate.ToString(), toDate.ToString(), out result))
                return UnPackFromStringArray(result);
            return null;
            
        }

        /// <summary>
        /// Unlike GetSubBlocksFromDateToDate, this ignores SubBlockDT's result flag, so a query
        /// with no table yields an empty list; only reversed dates give null.
        /// </summary>
        public IList<SubBlockDTO> GetSubBlocksInBlock(DateTime fromDate, DateTime toDate, Guid blockID)
        {
            if (fromDate > toDate)
                return null;

            string[][] result = null;
            SubBlockDT.GetSubBlockFromDateToDateInBlock(fromDate.ToString(), toDate.ToString(), blockID.ToString(), out result);
            return UnPackFromStringArray(result);
        }

        /// <summary>
        /// Uses _iD, so it needs an instance built with the Guid constructor; any other instance
        /// queries Guid.Empty.
        /// </summary>
        public IList<SlotDTO> GetSlots()
        {
            return Slot.GetSlotsBySubBlockID(this._iD);
        }

        public SlotDTO GetSlotByDate(DateTime date)
        {
            Slot slot = new Slot();
            return slot.GetSlotBySubBlockIDAndDate(this._iD, date);
        }

        /// <summary>
        /// Covers the whole calendar month of the given date, from day 1 to DaysInMonth, sums the
        /// booked duration of every slot in that range and subtracts the sum from _maxDuration. For
        /// example, MaxDuration 600 with two slots booked for 150 and 200 gives 250; bookings above
        /// the maximum give a negative number.
        /// </summary>
        public int GetRemainingDurationOfSubBlock(DateTime month)
        {
            int total = 0;            
            Slot slot = new Slot();
            DateTime startDate = new DateTime(month.Year, month.Month, 1);
            int day = DateTime.DaysInMonth(month.Year, month.Month);            
            DateTime endDate = new DateTime(month.Year, month.Month, day);
            IList<SlotDTO> slotDto = slot.GetSlotsFromDateToDate(this._iD, startDate, endDate);
            for (int i = 0; i < slotDto.Count; i++)
            {
                total += slot.GetTotalBookedDur(slotDto[i].ID);
            }                      
            return _maxDuration - total; 
        }

        public SubBlockDTO GetByName(string subBlockName)
        {
            return GetASubBlockByCol(SubBlockColumns.Name, subBlockName);
        }

        /// <summary>
        /// Finds the sub-block by name, then returns the first of its slots whose WeekDay equals
        /// the date's DayOfWeek and whose StartDate to EndDate range contains the date, inclusive
        /// at both ends and including the time of day. Returns null when the name or a matching
        /// slot is not found.
        /// </summary>
        public static Slot GetSlot(string subBlockName, DateTime date)
        {	        
	        Slot slot = new Slot();
            SubBlock subBlock = new SubBlock();
            SubBlockDTO subBlockDto = subBlock.GetByName(subBlockName);
            if (subBlockDto == null)
                return null;

            IList<SlotDTO> slotDtos = Slot.GetSlotsBySubBlockID(subBlockDto.ID);
            for (int i = 0; i < slotDtos.Count; i++)
            {
                if (slotDtos[i].WeekDay == (short)date.DayOfWeek &&
                    slotDtos[i].StartDate <= date && slotDtos[i].EndDate >= date)
                    return new Slot(slotDtos[i].ID);
            }
            return null;
        }

        /// <summary>
        /// Meaningful only after the Guid constructor; otherwise 0.
        /// </summary>
        public int GetMaximumDur()
        {
            return _maxDuration;
        }
        #endregion

        #region COHERCER
        internal static IList<SubBlockDTO> GetSubBlockByBlockID(Guid guid)
        {
            return GetSubBlocksByCol(SubBlockColumns.BlockID, guid.ToString());
        }

        internal static SubBlockDTO GetSubBlockByName(string p)
        {
            return GetASubBlockByCol(SubBlockColumns.Name, p);
            
        }

        internal static IList<SubBlockDTO> GetSubBlockByPrice(Guid id)
        {
            return GetSubBlocksByCol(SubBlockColumns.PriceID, id.ToString());
        }

        internal static IList<SubBlockDTO> GetSubBlockByPriority(Guid id)
        {
            return GetSubBlocksByCol(SubBlockColumns.PriorityPolicyID, id.ToString());
        }

        internal static IList<SlotDTO> GetSlot(Guid guid, DateTime startTime, DateTime endTime)
        {
            return Slot.GetSlotsBySubBlockID(guid, startTime, endTime);            
        }

        /// <summary>
        /// Reads one scalar from the first cell of the first row. No rows or an empty cell gives 0,
        /// and a non-numeric cell makes Convert.ToInt32 throw.
        /// </summary>
        internal static int GetBookDurOfCus(Guid cusID, Guid subId, DateTime date)
        {
            string[][] result = null;
            SubBlockDT.GetBookDurOfCus(cusID.ToString(), subId.ToString(), date.ToString(), out result);
            if (result == null || result.Length <= 0 || string.IsNullOrEmpty(result[0][0]))
                return 0;
            else
               return Convert.ToInt32(result[0][0]);            
        }

        /// <summary>
        /// Same scalar pattern as GetBookDurOfCus, using the priority query.
        /// </summary>
        internal static int GetBookPriOfCus(Guid cusID, Guid subId, DateTime date)
        {
            string[][] result = null;
            SubBlockDT.GetBookPriOfCus(cusID.ToString(), subId.ToString(), date.ToString(), out result);
            if (result == null || result.Length <= 0 || string.IsNullOrEmpty(result[0][0]))
                return 0;
            else
                return Convert.ToInt32(result[0][0]);   
        }

        /// <summary>
        /// Returns the first row that SubBlockDT.Search yields for the text, or null when there is
        /// none.
        /// </summary>
        public static SubBlockDTO Search(string txt)
        {
            string[][] table;
            SubBlockDT.Search(txt, out table);
            IList<SubBlockDTO> subBlocks = UnPackFromStringArray(table);
            if (subBlocks.Count > 0)
                return subBlocks[0];
            return null;
        }

        /// <summary>
        /// Also checks for a first row with no cells before reading the scalar; 0 stands for both
        /// no data and an empty value.
        /// </summary>
        internal static int GetRemainingDurationOfSlot(string SubBlockName, DateTime Date)
        {
            string[][] result = null;
            SubBlockDT.GetBookDur(SubBlockName, Date, out result);
            if (result == null || result.Length <= 0 || result[0].Length <= 0 || string.IsNullOrEmpty(result[0][0]))
                return 0;
            else
                return Convert.ToInt32(result[0][0]);
        }
        #endregion
    } // SubBlock
}
