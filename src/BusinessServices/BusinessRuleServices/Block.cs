/*
 * Holds the business rules and data access for a broadcast block and converts between BlockDTO
 * objects and the string-array rows that BlockDT reads and writes. Reads go through GetBlocksByCol
 * or a BlockDT query, then UnPackFromStringArray. Writes go through PackToStringArray, and the two
 * must agree on the same 18-slot column order. Save, Update and DeleteByID wrap their database
 * writes and the SecurityManager audit record in one DBAccess transaction and roll back if any
 * step fails. The static lookups and the booked-time helpers let other rule classes read blocks
 * without building an instance.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.Security;
using TVAMS.UTIL;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Block : BusinessObject
     {
        private Guid _iD;

        private string _code;

        private string _name;

        private Guid _daySessionID;

        private Guid _blockGroupID;

        private Guid _priorityPolicyID;

        private Guid _priceID;

        private string _printedName;

        private string _broadcastTime;

        private int _maxBookDuration;

        private DateTime _validFrom;

        private DateTime _validTo;

        private Int16 _status;

        private Int16 _discount;

        private string _description;

        private BlockDTO _obj;

        /// <summary>
        /// Adds no validation rules and leaves _obj unset, so Save and Update can only work on an
        /// instance built with the DTO constructor.
        /// </summary>
        public Block()
        { }
        public Block(ObjectDTO dto)
        {
            // The cast throws InvalidCastException unless the DTO passed in is a BlockDTO.
            _obj = (BlockDTO)dto;
                       
            this._dtoObj = dto;
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("Code", "Mã"));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("Name", "Tên"));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateLength("Code", "Mã", 1, 50));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateLength("Name", "Tên", 1, 255));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateLength("Description", "Mô tả", 0, 255));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("DaySessionID", "Thời gian trong ngày"));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("ChanelID", "Kênh phát sóng"));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("BlockGroupID", "Nhóm block"));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("PriceID", "Giá mặc định"));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRequired("PriorityPolicyID", "Giá ưu tiên mặc đinh"));
            // MaxBookDuration is checked as an integer against the range 1 to 3000.
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRange("MaxBookDuration", "Thời lượng tối đa", 1, 3000, global::BusinessObjects.BusinessRules.ValidationOperator.GreaterThan, global::BusinessObjects.BusinessRules.ValidationDataType.Integer));
            // ValidFrom must be earlier than ValidTo when both are compared as dates, so equal
            // dates fail this rule.
            AddRule(new global::BusinessObjects.BusinessRules.ValidateCompare("ValidFrom", "ValidTo", "Thời gian hiệu lực phải nhỏ hơn thời gian kết thúc", global::BusinessObjects.BusinessRules.ValidationOperator.LessThan, global::BusinessObjects.BusinessRules.ValidationDataType.Date));
            AddRule(new global::BusinessObjects.BusinessRules.ValidateRange("Discount", "Discount", 0, 100, global::BusinessObjects.BusinessRules.ValidationOperator.GreaterThan, global::BusinessObjects.BusinessRules.ValidationDataType.Integer));
            // The uniqueness rule gets the stored block with the same code when the instance is
            // built, not when Validate runs. A null Code makes GetBlocksByCol throw here, so the
            // constructor fails before any validation.
            AddRule(new global::BusinessObjects.BusinessRules.ValidateCode("Code", "ID", "Mã", GetABlockByCol(BlockColumns.Code, _obj.Code)));
         }
        /// <summary>
        /// Extract data from an array of string into a collection of BlockDTO
        /// </summary>
        private static IList<BlockDTO> UnPackFromStringArray(String[][] table)
        {
            // A null table returns this empty list, so callers can always read Count on the
            // result.
            IList<BlockDTO> list = new List<BlockDTO>();
            BlockDTO block=null;

            try
            {
                if (table == null) 
                return list;

                // Each row must hold at least 18 cells in the same order that PackToStringArray
                // writes, or indexing throws.
                for (int index = 0; index < table.Length; index++)
                {
                    block = new BlockDTO();
                    block.ID = DBToVarConverter.ToGuid(table[index][0]);
                    block.Code = DBToVarConverter.ToString(table[index][1]);
                    block.Name = DBToVarConverter.ToString(table[index][2]);
                    block.DaySessionID = DBToVarConverter.ToGuid(table[index][3]);
                    block.BlockGroupID = DBToVarConverter.ToGuid(table[index][4]);
                    block.PriorityPolicyID = DBToVarConverter.ToGuid(table[index][5]);
                    block.PriceID = DBToVarConverter.ToGuid(table[index][6]);
                    block.PrintedName = DBToVarConverter.ToString(table[index][7]);
                    block.MaxBookDuration = DBToVarConverter.ToInt32(table[index][8]);
                    block.ValidFrom = DBToVarConverter.ToDateTime(table[index][9]);
                    block.ValidTo = DBToVarConverter.ToDateTime(table[index][10]);
                    block.Status = DBToVarConverter.ToInt16(table[index][11]);
                    block.Discount = DBToVarConverter.ToInt16(table[index][12]);
                    block.Description = DBToVarConverter.ToString(table[index][13]);
                    block.IsGolden = DBToVarConverter.ToBoolean(table[index][14]);
                    block.StartTime = DBToVarConverter.ToDateTime(table[index][15]);
                    block.EndTime = DBToVarConverter.ToDateTime(table[index][16]);
                    block.ChanelID = DBToVarConverter.ToGuid(table[index][17]);

                    list.Add(block);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
         }
        /// <summary>
        /// Pack an instance of type BlockDTO into an array of string
        /// </summary>
        private static String[] PackToStringArray(BlockDTO block)
        {
            // The slot order must match the column indexes used in UnPackFromStringArray and in
            // BlockDT.
            String[] array = new String[18];
            
            array[0] = block.ID.ToString();
            // Code and Description are read through ToString, so a null in either throws
            // NullReferenceException before anything reaches the database.
            array[1] = block.Code.ToString();
            array[2] = block.Name.ToString();
            array[3] = block.DaySessionID.ToString();
            array[4] = block.BlockGroupID.ToString();
            array[5] = block.PriorityPolicyID.ToString();
            array[6] = block.PriceID.ToString();
            // The printed-name slot is written as an empty string, so the DTO's PrintedName value
            // is not passed on.
            array[7] = "";
            array[8] = block.MaxBookDuration.ToString();
            array[9] = block.ValidFrom.ToString();
            array[10] = block.ValidTo.ToString();
            array[11] = block.Status.ToString();
            array[12] = block.Discount.ToString();
            array[13] = block.Description.ToString();
            array[14] = block.IsGolden.ToString();
            // Both time slots are written as DateTimeUtil.FixedDate, so the DTO's StartTime and
            // EndTime values are not passed on.
            array[15] = DateTimeUtil.FixedDate.ToString();
            array[16] = DateTimeUtil.FixedDate.ToString();
            array[17] = block.ChanelID.ToString();
            return array;
        }
        /// <summary>
        /// Returns the first matching row, or null when none match. Callers such as Update and the
        /// code rule in the constructor depend on the null.
        /// </summary>
        private static BlockDTO GetABlockByCol(BlockColumns col, String value)
        {
            IList<BlockDTO> list = GetBlocksByCol(col, value);
            if (list != null && list.Count > 0)
                return list[0];
            return null;
        }
        private static IList<BlockDTO> GetBlocksByCol(BlockColumns col, String value)
        {
            // A null value is accepted only for BlockColumns.All, which lists every block. Any
            // other column with a null value throws before the query runs.
            if ((value == null) && (col != BlockColumns.All))
            {
                Exception ex = new Exception("The number of columns and their values is not equal");
                throw ex;
            }

            String[][] table = null;
            BlockDT.GetBlocksByCol(col, value, out table);
            return Block.UnPackFromStringArray(table);
        }
        private static IList<BlockDTO> GetActiveBlocks()
        {
            String[][] table = null;
            BlockDT.GetActiveBlocks(out table);
            return Block.UnPackFromStringArray(table);
        }

        /// <summary>
        /// Writes the row directly, with no rule validation, no audit record and no transaction,
        /// unlike Save.
        /// </summary>
        public static bool Insert(BlockDTO obj)
        {
            String[] array = PackToStringArray(obj);
            bool i = BlockDT.Insert(array);
            return i;

        }
        /// <summary>
        /// Like Insert, this skips validation and auditing. It writes only through
        /// BlockDT.UpdateByID.
        /// </summary>
        public static bool UpdateByID(Guid iD, BlockDTO obj)
        {
            String[] array = PackToStringArray(obj);
            return BlockDT.UpdateByID(iD.ToString(), array);
        }
        /// <summary>
        /// Refuses to delete while sub-blocks or quotas still point at the block, and puts the
        /// reason in msg. Otherwise it deletes the block's names and then the block inside one
        /// transaction.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            // Both dependency checks run before the transaction begins, so a refusal leaves
            // nothing to roll back.
            IList<SubBlockDTO> list = SubBlock.GetSubBlockByBlockID(id);
            if (list != null && list.Count > 0)
            {
                msg = "Bạn phải xóa các Block con trước";
                return false;
            }
            IList<QuotaDTO> listQuota = Quota.GetQuotaByBlock(id);
            if (listQuota.Count > 0)
            {
                msg = "Bạn phải xóa các hạn ngạch cấp vào tháng này trước";
                return false;
            }
            IList<BlockNamesDTO> listName = BlockNames.GetBlockNamesByBlockID(id);
            DBAccess.BeginTrans();
            // If any name delete fails, earlier name deletes are rolled back too. For example,
            // with two names where the second fails, the first is restored and msg carries
            // whatever BlockNames.DeleteByID set.
            for (int i = 0; i < listName.Count; i++)
            {
                if (!BlockNames.DeleteByID(listName[i].ID, ref msg))
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            // The audit call runs only after the row delete succeeds. A failed audit still rolls
            // back the delete, so a deletion is never kept without its audit record.
            if (BlockDT.DeleteByID(id.ToString()) && SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Delete, "Block", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            else
            {
                DBAccess.RollbackTrans();
                return false;
            }
        }
        /// <summary>
        /// Lists every block and upcasts each one to ObjectDTO for callers that work with the base
        /// type.
        /// </summary>
        public static IList<ObjectDTO> GetBlockListInObjectDTOs()
        {
            IList<BlockDTO> establish = GetBlocksByCol(BlockColumns.All, null);
            IList<ObjectDTO> list = new List<ObjectDTO>();
            for (int i = 0; i < establish.Count; i++)
            {
                list.Add((ObjectDTO)establish[i]);
            }
            return list;
        }
        public static BlockDTO GetBlockByCode(string code)
        {
            return GetABlockByCol(BlockColumns.Code, code);
        }
        /// <summary>
        /// Returns false without touching the database when Validate fails. Otherwise it inserts
        /// the row, audits it and adds the first BlockNames entry, all in one transaction.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                String[] array = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                // _obj.ID is not generated here, so the caller must set it before Save. The same
                // ID keys the audit record and the BlockNames row.
                if (BlockDT.Insert(array) && SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Create, "Block", _obj.ID, ""))
                {
                    // The first name record copies the block's Name and uses ValidFrom and ValidTo
                    // as its date range. It gets a fresh Guid of its own.
                    BlockNamesDTO bnDTO = new BlockNamesDTO();
                    bnDTO.BlockID = _obj.ID;
                    bnDTO.Description = "";
                    bnDTO.EndDate = _obj.ValidTo;
                    bnDTO.StartDate = _obj.ValidFrom;
                    bnDTO.Name = _obj.Name;
                    bnDTO.ID = Guid.NewGuid();

                    BlockNames bnBR = new BlockNames(bnDTO);
                    // A failed name save adds a message to ValidationErrors and rolls back the
                    // block insert and its audit record, so a block is not left without a name
                    // row.
                    if (!bnBR.Save())
                    {
                        ValidationErrors.Add("Không thể lưu tên khi in của Block");
                        DBAccess.RollbackTrans();
                        return false;
                    }
                    DBAccess.CommitTrans();
                    return true;
                }
                else
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            return false;
        }
        public bool Update()
        {
            if (Validate())
            {
                // Reads the stored version first. A missing row returns false before any
                // transaction starts, and the stored copy is the baseline for the audit diff.
                BlockDTO oldBlock = GetABlockByCol(BlockColumns.ID, _obj.ID.ToString());
                if (oldBlock == null)
                    return false;

                // The diff is built before the write, while oldBlock still holds the stored
                // values.
                string diff = DiffBlocks(_obj, oldBlock);

                String[] array = PackToStringArray(this._obj);
                // The update and its audit record share one transaction, as in Save.
                DBAccess.BeginTrans();
                if (BlockDT.UpdateByID(_obj.ID.ToString(), array) && SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Update, "Block", oldBlock.ID, diff))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                else
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds one line for each field whose value differs, each starting with CRLF in the form
        /// "Field: old -&gt; new". For example, Name changing from A to B and Discount from 0 to 10
        /// gives "\r\nName: A -&gt; B\r\nDiscount: 0 -&gt; 10". Identical blocks give an empty
        /// string. ChanelID has no entry, so a change to it adds no line.
        /// </summary>
        private static  String DiffBlocks(BlockDTO newBlock, BlockDTO oldBlock)
        {
            String diff = "";

            if (newBlock.ID != oldBlock.ID)
                diff += String.Format("\r\nID: {0} -> {1}", oldBlock.ID, newBlock.ID);

            if (newBlock.Code != oldBlock.Code)
                diff += String.Format("\r\nCode: {0} -> {1}", oldBlock.Code, newBlock.Code);

            if (newBlock.Name != oldBlock.Name)
                diff += String.Format("\r\nName: {0} -> {1}", oldBlock.Name, newBlock.Name);

            if (newBlock.DaySessionID != oldBlock.DaySessionID)
                diff += String.Format("\r\nDaySessionID: {0} -> {1}", oldBlock.DaySessionID, newBlock.DaySessionID);

            if (newBlock.BlockGroupID != oldBlock.BlockGroupID)
                diff += String.Format("\r\nBlockGroupID: {0} -> {1}", oldBlock.BlockGroupID, newBlock.BlockGroupID);

            if (newBlock.PriorityPolicyID != oldBlock.PriorityPolicyID)
                diff += String.Format("\r\nPriorityPolicyID: {0} -> {1}", oldBlock.PriorityPolicyID, newBlock.PriorityPolicyID);

            if (newBlock.PriceID != oldBlock.PriceID)
                diff += String.Format("\r\nPriceID: {0} -> {1}", oldBlock.PriceID, newBlock.PriceID);

            if (newBlock.PrintedName != oldBlock.PrintedName)
                diff += String.Format("\r\nPrintedName: {0} -> {1}", oldBlock.PrintedName, newBlock.PrintedName);

            if (newBlock.MaxBookDuration != oldBlock.MaxBookDuration)
                diff += String.Format("\r\nMaxBookDuration: {0} -> {1}", oldBlock.MaxBookDuration, newBlock.MaxBookDuration);

            if (newBlock.ValidFrom != oldBlock.ValidFrom)
                diff += String.Format("\r\nValidFrom: {0} -> {1}", oldBlock.ValidFrom, newBlock.ValidFrom);

            if (newBlock.ValidTo != oldBlock.ValidTo)
                diff += String.Format("\r\nValidTo: {0} -> {1}", oldBlock.ValidTo, newBlock.ValidTo);

            if (newBlock.Status != oldBlock.Status)
                diff += String.Format("\r\nStatus: {0} -> {1}", oldBlock.Status, newBlock.Status);

            if (newBlock.Discount != oldBlock.Discount)
                diff += String.Format("\r\nDiscount: {0} -> {1}", oldBlock.Discount, newBlock.Discount);

            if (newBlock.Description != oldBlock.Description)
                diff += String.Format("\r\nDescription: {0} -> {1}", oldBlock.Description, newBlock.Description);

            if (newBlock.IsGolden != oldBlock.IsGolden)
                diff += String.Format("\r\nIsGolden: {0} -> {1}", oldBlock.IsGolden, newBlock.IsGolden);

            if (newBlock.StartTime != oldBlock.StartTime)
                diff += String.Format("\r\nStartTime: {0} -> {1}", oldBlock.StartTime, newBlock.StartTime);

            if (newBlock.EndTime != oldBlock.EndTime)
                diff += String.Format("\r\nEndTime: {0} -> {1}", oldBlock.EndTime, newBlock.EndTime);

            return diff;
        }

        /// <summary>
        /// BlockDT does the filtering. The rows are unpacked and upcast to ObjectDTO in the order
        /// BlockDT returned them.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters)
        {
            String[][] table = null;

            BlockDT.Search(filters, out table);
            IList<BlockDTO> BlockList = UnPackFromStringArray(table);

            IList<ObjectDTO> objectlist = new List<ObjectDTO>();
            for (int i = 0; i < BlockList.Count; i++)
            {
                objectlist.Add((ObjectDTO)BlockList[i]);
            }

            return objectlist;
        }

        /// <summary>
        /// An instance method that returns the same result as the static GetBlockByDaySession.
        /// </summary>
        public IList<BlockDTO> GetBlocksByDaySessionID(Guid daySSID)
        {
            return GetBlocksByCol(BlockColumns.DaySessionID, daySSID.ToString());
        }

        internal static IList<BlockDTO> GetBlockList()
        {
            return GetBlocksByCol(BlockColumns.All, null);
        }

        internal static IList<BlockDTO> GetActiveBlockList()
        {
            return GetActiveBlocks();
        }

        internal static BlockDTO GetBlockByID(Guid blockID)
        {
            return GetABlockByCol(BlockColumns.ID, blockID.ToString());
        }

        internal static BlockDTO GetBlockByName(String name)
        {
            return GetABlockByCol(BlockColumns.Name, name);
        }

        internal static IList<BlockDTO> GetBlockByDaySession(Guid id)
        {
            return GetBlocksByCol(BlockColumns.DaySessionID, id.ToString());
        }

        internal static IList<BlockDTO> GetBlockByPrice(Guid id)
        {
            return GetBlocksByCol(BlockColumns.PriceID, id.ToString());
        }

        internal static IList<BlockDTO> GetBlockByPriority(Guid id)
        {
            return GetBlocksByCol(BlockColumns.PriorityPolicyID, id.ToString());
        }

        /// <summary>
        /// Walks from the block to its sub-blocks, then to their slots, then to the booked spots in
        /// each slot, and collects the spots that fall in the requested window.
        /// </summary>
        internal static IList<SpotDTO> GetBookedSpotsByTime(Guid blockID, DateTime startTime, DateTime endTime)
        {
            IList<SubBlockDTO> subBlocks = SubBlock.GetSubBlockByBlockID(blockID);

            
            IList<SpotDTO> list = new List<SpotDTO>();
            foreach (SubBlockDTO sblock in subBlocks)
            {
                IList<SlotDTO> slots = Slot.GetSlotBySubBlock(sblock.ID);

                foreach (SlotDTO slot in slots)
                {
                    IList<SpotDTO> spots = Slot.GetBookedSpotsInSlotByTime(slot.ID, startTime, endTime);
                    foreach (SpotDTO spot in spots)
                    {
                        // Both ends of the window are inclusive. With a window from 08:00 to
                        // 09:00, spots booked at exactly 08:00 or at exactly 09:00 are both kept.
                        if (spot.BookDate >= startTime && spot.BookDate <= endTime)
                        {
                            list.Add(spot);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Get total duration of booked spots in Block
        /// </summary>
        public static int GetBookedTimeByTime(Guid blockID, DateTime startTime, DateTime endTime)
        {
            // Each spot's duration comes from its tape. The code looks up the spot's book
            // scheduler and then that scheduler's tape, so it makes two lookups for every spot.
            IList<SpotDTO> spots = GetBookedSpotsByTime(blockID, startTime, endTime);
            int total = 0;
            foreach (SpotDTO spot in spots)
            {
                BookSchedulerDTO bookSched = BookScheduler.GetBookSchByID(spot.BookScheudlerID);
                TapeDTO tape = Tape.GetTapeByID(bookSched.TapeID);

                // The total is in whatever unit Tape.Duration stores, and it adds one tape
                // duration for each booked spot found.
                total += tape.Duration;
            }
            return total;
        }

        internal static IList<BlockDTO> GetBlockByBlockGroup(Guid id)
        {
            return GetBlocksByCol(BlockColumns.BlockGroupID, id.ToString());
        }

        /// <summary>
        /// Get the booked time of a customer for in a time range
        /// </summary>
        public static int GetBookTimeOfCusInTimeRange(Guid blockID, Guid cusID, DateTime start, DateTime end)
        {
            String[][] table = null;
            // The dates are sent as DateTime.ToString() text, so the format follows the current
            // culture.
            BlockDT.GetBookTimeOfCusInTimeRange(blockID.ToString(), cusID.ToString(), start.ToString(), end.ToString(), out table);
            // A null table, a null first row or an empty first cell counts as zero booked time.
            if (table == null || table[0] == null || String.IsNullOrEmpty(table[0][0]))
            {
                return 0;
            }
            // Convert.ToInt32 reads the total across the full range of the int the method returns.
            return Convert.ToInt32(table[0][0]);
        }
        public static int GetBookPriTimeOfCusInTimeRange(Guid blockID, Guid cusID, DateTime start, DateTime end)
        {
            String[][] table = null;
            // Runs the same kind of lookup as GetBookTimeOfCusInTimeRange through
            // BlockDT.GetBookPriTimeOfCusInTimeRange, with the same zero result when nothing comes
            // back.
            BlockDT.GetBookPriTimeOfCusInTimeRange(blockID.ToString(), cusID.ToString(), start.ToString(), end.ToString(), out table);
            if (table == null || table[0] == null || String.IsNullOrEmpty(table[0][0]))
            {
                return 0;
            }
            // Read as a full int, the same as the plain booked time above.
            return Convert.ToInt32(table[0][0]);
        }
        /// <summary>
        /// Returns only the first matching block, or null when the text matches nothing.
        /// </summary>
        public static BlockDTO Search(string txt)
        {
            String[][] table = null;
            BlockDT.Search(txt, out table);
            IList<BlockDTO> BlockList = UnPackFromStringArray(table);
            if (BlockList.Count > 0)
            {
                return BlockList[0];
            }
            return null;
        }
    }
}
