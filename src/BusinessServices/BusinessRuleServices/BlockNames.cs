/*
 * Block name records are validated, stored through BlockNamesDT as eight-element string arrays,
 * and logged with SecurityManager.Audit. Rows come back from the data layer as string tables and
 * UnPackFromStringArray turns them into DTOs. PackToStringArray builds the same column order for
 * writes. Save and Update commit the write and its audit together. They then call
 * CapNhatTGHieuLuc, which walks the records of the same block and moves each EndDate to the day
 * before the next record's StartDate, with each change in its own transaction. Instance methods
 * work on _obj, which only the DTO constructor sets.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
using BusinessRules = BusinessObjects.BusinessRules;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Save, Update and Validate dereference _obj, so they need an instance built with the DTO
    /// constructor. The static members do not use it.
    /// </summary>
    public class BlockNames : BusinessObject
    {
        #region Methods
        /// <summary>
        /// Builds audit text with one "\r\nField: old -&gt; new" line for each differing field
        /// among ID, Name, Description, BlockID, StartDate and EndDate. StartTime and EndTime are
        /// not compared. Equal objects give an empty string, and a lone EndDate change gives a
        /// single line that starts with "\r\nEndDate:". Both arguments are dereferenced, so neither
        /// may be null.
        /// </summary>
        private String DiffBlockNamess(BlockNamesDTO newBlockNames, BlockNamesDTO oldBlockNames)
        {
            String diff = "";
            if (newBlockNames.ID != oldBlockNames.ID)
                diff += String.Format("\r\nID: {0} -> {1}", oldBlockNames.ID, newBlockNames.ID);
            if (newBlockNames.Name != oldBlockNames.Name)
                diff += String.Format("\r\nName: {0} -> {1}", oldBlockNames.Name, newBlockNames.Name);
            if (newBlockNames.Description != oldBlockNames.Description)
                diff += String.Format("\r\nDescription: {0} -> {1}", oldBlockNames.Description, newBlockNames.Description);
            if (newBlockNames.BlockID != oldBlockNames.BlockID)
                diff += String.Format("\r\nBlockID: {0} -> {1}", oldBlockNames.BlockID, newBlockNames.BlockID);
            if (newBlockNames.StartDate != oldBlockNames.StartDate)
                diff += String.Format("\r\nStartDate: {0} -> {1}", oldBlockNames.StartDate, newBlockNames.StartDate);
            if (newBlockNames.EndDate != oldBlockNames.EndDate)
                diff += String.Format("\r\nEndDate: {0} -> {1}", oldBlockNames.EndDate, newBlockNames.EndDate);
            return diff;
        }
        #endregion
        /// <summary>
        /// Turns a data-layer table into one DTO per row. It reads columns 0 to 7 in the order
        /// PackToStringArray writes them. A null table gives an empty list, not null, so callers
        /// can use Count directly. A row with fewer than eight entries, or a value that will not
        /// convert, throws, and the exception is rethrown so no partial list is returned.
        /// </summary>
        private static IList<BlockNamesDTO> UnPackFromStringArray(String[][] table)
        {
            IList<BlockNamesDTO> lst = new List<BlockNamesDTO>();
            BlockNamesDTO blockNames = null;
            if (table == null)
                return lst;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    blockNames = new BlockNamesDTO();
                    blockNames.ID = DBToVarConverter.ToGuid(table[i][0]);
                    blockNames.Name = DBToVarConverter.ToString(table[i][1]);
                    blockNames.Description = DBToVarConverter.ToString(table[i][2]);
                    blockNames.BlockID = DBToVarConverter.ToGuid(table[i][3]);
                    blockNames.StartDate = DBToVarConverter.ToDateTime(table[i][4]);
                    blockNames.EndDate = DBToVarConverter.ToDateTime(table[i][5]);
                    blockNames.StartTime = DBToVarConverter.ToDateTime(table[i][6]);
                    blockNames.EndTime = DBToVarConverter.ToDateTime(table[i][7]);
                    lst.Add(blockNames);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return lst;
        }
        /// <summary>
        /// Produces the eight values in the exact column order that UnPackFromStringArray reads
        /// back. Guids and dates use their default ToString forms.
        /// </summary>
        private static String[] PackToStringArray(BlockNamesDTO blockNames)
        {
            String[] lst = new String[8];
            lst[0] = blockNames.ID.ToString();
            // Name is dereferenced, so a null value throws NullReferenceException. A null
            // Description is packed as an empty string.
            lst[1] = blockNames.Name.ToString();
            lst[2] = blockNames.Description == null ? "" : blockNames.Description.ToString();
            lst[3] = blockNames.BlockID.ToString();
            lst[4] = blockNames.StartDate.ToString();
            lst[5] = blockNames.EndDate.ToString();
            lst[6] = blockNames.StartTime.ToString();
            lst[7] = blockNames.EndTime.ToString();
            return lst;
        }
        #region Data Access Method
        /// <summary>
        /// Returns the first row the column lookup finds, or null when nothing matches.
        /// </summary>
        private static BlockNamesDTO GetABlockNamesByCol(BlockNamesColumns col, String value)
        {
            IList<BlockNamesDTO> lst = GetBlockNamessByCol(col, value);
            if ((lst != null) && (lst.Count > 0))
                return lst[0];
            return null;
        }
        /// <summary>
        /// A null value is accepted only with BlockNamesColumns.All, which lists every record. Any
        /// other column with a null value throws before the data layer is called.
        /// </summary>
        private static IList<BlockNamesDTO> GetBlockNamessByCol(BlockNamesColumns col, String value)
        {
            if (value == null && (col != BlockNamesColumns.All))
            {
                Exception e = new Exception("The number of columns and their values is not equal");
                throw e;
            }
            String[][] ret = null;
            BlockNamesDT.GetBlockNamessByCol(col, value, out ret);
            return UnPackFromStringArray(ret);
        }
        /// <summary>
        /// The delete and its audit entry share one transaction. The commit happens only if both
        /// return true. Otherwise everything is rolled back and false is returned.
        /// </summary>
        public static Boolean DeleteByID(System.Guid id, ref String msg)
        {
            DataAccessServices.DBAccess.BeginTrans();
            if (BlockNamesDT.DeleteByID(id.ToString()))
            {
                if (TVAMS.Security.SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Delete, "BlockNames", id, ""))
                {
                    DataAccessServices.DBAccess.CommitTrans();
                    return true;
                }
            }
            DataAccessServices.DBAccess.RollbackTrans();
            return false;
        }
        #endregion
        #region Public Method
        /// <summary>
        /// Returns null when no record has this ID.
        /// </summary>
        public static BlockNamesDTO GetBlockNamesByID(System.Guid id)
        {
            return GetABlockNamesByCol(BlockNamesColumns.ID, id.ToString());
        }

        /// <summary>
        /// Lists every record, cast to ObjectDTO for callers that work with the base type.
        /// </summary>
        public static IList<ObjectDTO> GetBlockNamesList()
        {
            IList<BlockNamesDTO> temp = GetBlockNamessByCol(BlockNamesColumns.All,null);
            IList<ObjectDTO> lst = new List<ObjectDTO>();
            for (int i = 0; i < temp.Count; i++)
                lst.Add((ObjectDTO)temp[i]);
            return lst;
        }
        #endregion
        #region Attribute
        private BlockNamesDTO _obj;
        #endregion
        #region Methods
        public BlockNames()
            : base()
        { }
        /// <summary>
        /// Rules: Name and BlockID are required, and StartDate must not equal EndDate when compared
        /// as dates.
        /// </summary>
        public BlockNames(ObjectDTO dto)
            : base()
        {
            _obj = (BlockNamesDTO)dto;
            this._dtoObj = dto;
            AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateRequired("BlockID","Block"));
            AddRule(new ValidateCompare("StartDate", "EndDate", "Thời gian hiệu lực không được trùng với thời gian kết thúc", BusinessRules.ValidationOperator.NotEqual,BusinessRules.ValidationDataType.Date));
        }
        /// <summary>
        /// Validate runs first and can change _obj.StartTime. The insert and its audit entry are
        /// committed together. CapNhatTGHieuLuc runs only after that commit and uses its own
        /// transactions, so a failure there does not undo the insert.
        /// </summary>
        public Boolean Save()
        {
            if (this.Validate())
            {
                #region Check Business Rule

                #endregion
                String[] lst = PackToStringArray(_obj);
                DataAccessServices.DBAccess.BeginTrans();
                if (BlockNamesDT.Insert(lst))
                {
                    // The audit entry is filed under "Block" with the block's ID, not this
                    // record's ID.
                    if (TVAMS.Security.SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Create, "Block", _obj.BlockID,""))
                    {
                        DataAccessServices.DBAccess.CommitTrans();
                        CapNhatTGHieuLuc(_obj.BlockID);
                        return true;
                    }
                }
                DataAccessServices.DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }
        /// <summary>
        /// Reads the stored record before writing so the audit text can show old -&gt; new values.
        /// If no record has _obj.ID, oldObj is null and DiffBlockNamess throws. As in Save, the end
        /// dates are re-chained only after the commit.
        /// </summary>
        public Boolean Update()
        {
            if (this.Validate())
            {
                #region Check Business Rule

                #endregion
                BlockNamesDTO oldObj = GetABlockNamesByCol(BlockNamesColumns.ID, _obj.ID.ToString());
                String diff = DiffBlockNamess(_obj, oldObj);
                String[] lst = PackToStringArray(_obj);
                DataAccessServices.DBAccess.BeginTrans();
                if (BlockNamesDT.UpdateByID(_obj.ID.ToString(), lst))
                {
                    if (TVAMS.Security.SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Update, "Block", oldObj.BlockID, diff))
                    {
                        DataAccessServices.DBAccess.CommitTrans();
                        CapNhatTGHieuLuc(_obj.BlockID);
                        return true;
                    }
                }
                DataAccessServices.DBAccess.RollbackTrans();
                return false;
            }
            return false;
        }
        /// <summary>
        /// Passes the filters to BlockNamesDT.Search and converts the resulting table. A null table
        /// gives an empty list.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            
            String[][] ret = null;
            BlockNamesDT.Search(filters, out ret);
            IList<BlockNamesDTO> tmp = UnPackFromStringArray(ret);
            IList<ObjectDTO> lst = new List<ObjectDTO>();
            for (int i = 0; i < tmp.Count; i++)
                lst.Add((ObjectDTO)tmp[i]);
            return lst;
        }
        #endregion
        #region "Member"
        /// <summary>
        /// Returns every record of the block, or an empty list when there are none.
        /// </summary>
        internal static IList<BlockNamesDTO> GetBlockNamesByBlockID(System.Guid ID)
        {
            return GetBlockNamessByCol(BlockNamesColumns.BlockID, ID.ToString());
        }
        /// <summary>
        /// Runs the registered rules first and returns false if any rule fails; otherwise it always
        /// returns true. When StartTime is after EndTime and StartTime has zero seconds, one second
        /// is added to _obj.StartTime, so 22:00:00 becomes 22:00:01. That changed value is what
        /// Save or Update then writes.
        /// </summary>
        public override bool Validate()
        {
            if (base.Validate())
            {
                IList<BlockNamesDTO> lst = GetBlockNamesByBlockID(_obj.BlockID);

                if (_obj.StartTime > _obj.EndTime)
                {
                    if (_obj.StartTime.Second == 0)
                    {
                        _obj.StartTime = _obj.StartTime.AddSeconds(1);
                    }
                    else if (_obj.StartTime.Second == 1)
                    {
                        _obj.StartTime.AddSeconds(-1);
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Walks the block's records in the order GetBlockNamesOrderByStartDate returns them.
        /// Wherever a record's EndDate is not exactly the day before the next record's StartDate,
        /// it sets EndDate to that day. For example, records starting on day 10 and day 20 give the
        /// first record an EndDate of day 19. The last record is never touched, and a block with
        /// zero or one record is left alone.
        /// </summary>
        private void CapNhatTGHieuLuc(Guid blockID)
        {
            IList<BlockNamesDTO> lst = GetBlockNamesOrderByStartDate(blockID);
            if (lst.Count > 1)
            {
                for (int i = 0; i < lst.Count - 1; i++)
                {
                    if (lst[i].EndDate != lst[i + 1].StartDate.AddDays(-1))
                    {
                        // oldBlockNames is a copy of lst[i] taken before the change, so the diff
                        // records the EndDate difference.
                        BlockNamesDTO oldBlockNames = new BlockNamesDTO();
                        oldBlockNames.ID = lst[i].ID;
                        oldBlockNames.Name = lst[i].Name;
                        oldBlockNames.Description = lst[i].Description;
                        oldBlockNames.BlockID = lst[i].BlockID;
                        oldBlockNames.StartDate = lst[i].StartDate;
                        oldBlockNames.EndDate = lst[i].EndDate;
                        oldBlockNames.StartTime = lst[i].StartTime;
                        oldBlockNames.EndTime = lst[i].EndTime;
                        // AddDays keeps the time of day of the next StartDate, so the new EndDate
                        // carries that same time.
                        lst[i].EndDate = lst[i + 1].StartDate.AddDays(-1);
                        String diff = DiffBlockNamess(lst[i], oldBlockNames);
                        String[] lstString = PackToStringArray(lst[i]);
                        // Each corrected record gets its own transaction. A failed update or audit
                        // rolls back only that record, and the loop goes on with the next pair.
                        DataAccessServices.DBAccess.BeginTrans();
                        if (BlockNamesDT.UpdateByID(lst[i].ID.ToString(), lstString)
                            && TVAMS.Security.SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Update, "Block", oldBlockNames.BlockID, diff))
                        {
                            DataAccessServices.DBAccess.CommitTrans();
                            // When the corrected record is the one this object holds, _obj is
                            // replaced with the updated DTO so the caller sees the new EndDate.
                            if (lst[i].ID == _obj.ID)
                            {
                                _obj = lst[i];
                            }
                        }
                        else
                            DataAccessServices.DBAccess.RollbackTrans();
                    }
                }
            }
        }
        /// <summary>
        /// Ordering is left to BlockNamesDT. A null result gives an empty list.
        /// </summary>
        private IList<BlockNamesDTO> GetBlockNamesOrderByStartDate(Guid blockID)
        {
            String[][] ret = null;
            BlockNamesDT.GetBlockNamesOrderByStartDate(blockID.ToString(), out ret);
            return UnPackFromStringArray(ret);
        }
        #endregion
    }
}
