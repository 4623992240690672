/*
 * Validates, stores, looks up and deletes block groups, turning each database row (a string array)
 * into a BlockGroupDTO and back. Every lookup goes through GetBlockGroupsByCol, which calls
 * BlockGroupDT and unpacks the table it fills. Create, update and delete each wrap the
 * BlockGroupDT write and a SecurityManager audit entry in one DBAccess transaction, and commit
 * only when both return true. Save and Update first run the rules added in the constructor, and
 * they write nothing when a rule fails.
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
using TVAMS.Security;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Business object for a block group: validates a BlockGroupDTO and writes it through
    /// BlockGroupDT, with an audit entry on create, update and delete.
    /// </summary>
    public class BlockGroup : BusinessObject
    {
        BlockGroupDTO _obj;

        public BlockGroup(ObjectDTO dto)
        {
            // The cast throws InvalidCastException when the DTO passed in is not a BlockGroupDTO.
            _obj = (BlockGroupDTO)dto;
            _dtoObj = dto;

            // Code and Name are required. The length rules cap Code at 50 characters and Name at
            // 255, and allow Description from 0 to 255.
            AddRule(new ValidateRequired("Code", "Mã"));
            AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 255));
            // The stored group with the same code is looked up once, here, and handed to the code
            // rule, so a code changed on _obj after construction is checked against this earlier
            // lookup. A null _obj.Code makes the lookup throw, because GetBlockGroupsByCol refuses
            // a null value for every column but All.
            AddRule(new ValidateCode("Code", "ID", "Mã",
                                     GetABlockGroupByCol(BlockGroupColumns.Code, _obj.Code)));
        }

        #region Translate from Table to DTO

        /// <summary>
        /// Rows are in the column order ID, Name, Code, PrintedName, Status, Description. A null
        /// table gives an empty list.
        /// </summary>
        private static IList<BlockGroupDTO> UnPackFromStringArray(string[][] table)
        {
            IList<BlockGroupDTO> list = new List<BlockGroupDTO>();
            // A null table gives an empty list rather than null, so callers can read Count without
            // a check.
            if (table != null)
            {
                for (int i = 0; i < table.Length; i++)
                {
                    BlockGroupDTO blockGroup = new BlockGroupDTO();

                    // Each row needs at least six cells; a shorter row throws
                    // IndexOutOfRangeException.
                    blockGroup.ID = DBToVarConverter.ToGuid(table[i][0]);
                    blockGroup.Name = DBToVarConverter.ToString(table[i][1]);
                    blockGroup.Code = DBToVarConverter.ToString(table[i][2]);
                    blockGroup.PrintedName = DBToVarConverter.ToString(table[i][3]);
                    blockGroup.Status = DBToVarConverter.ToInt16(table[i][4]);
                    blockGroup.Description = DBToVarConverter.ToString(table[i][5]);
                    list.Add(blockGroup);
                }
            }
            return list;
        }

        private static string[] PackToStringArray(BlockGroupDTO blockGroup)
        {
            // Uses the same six-field order that UnPackFromStringArray reads. ID and Status become
            // text through ToString, and null string fields stay null.
            string[] arrFields = new string[6];
            arrFields[0] = blockGroup.ID.ToString();
            arrFields[1] = blockGroup.Name;
            arrFields[2] = blockGroup.Code;
            arrFields[3] = blockGroup.PrintedName;
            arrFields[4] = blockGroup.Status.ToString();
            arrFields[5] = blockGroup.Description;
            return arrFields;
        }
        #endregion

        #region Retrieve Methods (static)
        private static BlockGroupDTO GetABlockGroupByCol(BlockGroupColumns col, string value)
        {
            // Only the first row is kept, so with several matches the order returned by
            // BlockGroupDT decides which one comes back.
            IList<BlockGroupDTO> list = GetBlockGroupsByCol(col, value);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        private static IList<BlockGroupDTO> GetBlockGroupsByCol(BlockGroupColumns col, string value)
        {
            // For example, GetBlockGroupByCode(null) throws here before the database is queried,
            // while All with a null value lists every group.
            if (value == null && col != BlockGroupColumns.All)
            {
                Exception exc = new Exception("The number of columns and their values is not equal");
                throw exc;
            }

            string[][] table = null;
            // If BlockGroupDT leaves the table null, the result is an empty list.
            BlockGroupDT.GetBlockGroupsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }

        public static BlockGroupDTO GetBlockGroupByID(Guid id)
        {
            // The Guid is compared in its default ToString text form, which is also the form
            // PackToStringArray writes.
            return GetABlockGroupByCol(BlockGroupColumns.ID, id.ToString());
        }

        public static BlockGroupDTO GetBlockGroupByCode(string code)
        {
            return GetABlockGroupByCol(BlockGroupColumns.Code, code);
        }

        public static IList<ObjectDTO> GetBlockGroupList()
        {
            // The list is copied item by item because an IList<BlockGroupDTO> cannot be passed as
            // an IList<ObjectDTO>.
            IList<BlockGroupDTO> list = GetBlockGroupsByCol(BlockGroupColumns.All, null);
            IList<ObjectDTO> objectDTOList = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; ++i)
            {
                objectDTOList.Add(list[i]);
            }
            return objectDTOList;
        }
        #endregion

        #region Delete Method (static)
        /// <summary>
        /// Deletion is refused while a block still belongs to the group, and msg is set for the
        /// user.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            IList<BlockDTO> blocks = Block.GetBlockByBlockGroup(id);
            // A null list counts the same as an empty one, and the delete goes ahead.
            if (blocks != null && blocks.Count > 0)
            {
                msg = "Bạn phải xóa các Block thuộc nhóm trước";
                return false;
            }
            DBAccess.BeginTrans();
            // The delete and its audit entry share one transaction: if either returns false, both
            // roll back and the method returns false with msg left unchanged.
            if (BlockGroupDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, "BlockGroup", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            return false;
        }
        #endregion

        #region Business Methods (instance)
        public bool Save()
        {
            // When a rule fails, no transaction is opened and nothing is written.
            if (Validate())
            {
                string[] fieldValues = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                // The audit is keyed on _obj.ID, so the ID must be set before Save. Both calls
                // must return true before the commit.
                if (BlockGroupDT.Insert(fieldValues) && SecurityManager.Audit(ObjectCommand.Create, "BlockGroup", _obj.ID, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
            }
            return false;
        }

        public bool Update()
        {
            if (Validate())
            {
                // The stored row is read before the transaction starts, and the audit text
                // compares the new values with what was stored at that moment.
                BlockGroupDTO oldBlockGroup = GetBlockGroupByID(_obj.ID);
                string differences = DiffBlockGroups(_obj, oldBlockGroup);
                string[] fieldValues = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                // UpdateByID writes every field, not only the changed ones. The differences string
                // only feeds the audit entry, and an empty string is still audited.
                if (BlockGroupDT.UpdateByID(_obj.ID.ToString(), fieldValues) && SecurityManager.Audit(ObjectCommand.Update, "BlockGroup", _obj.ID, differences))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                DBAccess.RollbackTrans();
            }
            return false;
        }

        /// <summary>
        /// One "Field: old -&gt; new" line for every field that differs.
        /// </summary>
        private static string DiffBlockGroups(BlockGroupDTO newBlockGroup, BlockGroupDTO oldBlockGroup)
        {
            // Each changed field adds a line that starts with \r\n, so a change to Name and Status
            // alone gives two lines and an unchanged group gives "". Strings are compared with ==,
            // so a null and an empty Description count as different.
            string result = "";
            if (newBlockGroup.Code != oldBlockGroup.Code)
                result += String.Format("\r\nCode: {0} -> {1}", oldBlockGroup.Code, newBlockGroup.Code);
            if (newBlockGroup.Name != oldBlockGroup.Name)
                result += String.Format("\r\nName: {0} -> {1}", oldBlockGroup.Name, newBlockGroup.Name);
            if (newBlockGroup.PrintedName != oldBlockGroup.PrintedName)
                result += String.Format("\r\nPrintedName: {0} -> {1}", oldBlockGroup.PrintedName, newBlockGroup.PrintedName);
            if (newBlockGroup.Status != oldBlockGroup.Status)
                result += String.Format("\r\nStatus: {0} -> {1}", oldBlockGroup.Status, newBlockGroup.Status);
            if (newBlockGroup.Description != oldBlockGroup.Description)
                result += String.Format("\r\nDescription: {0} -> {1}", oldBlockGroup.Description, newBlockGroup.Description);
            return result;
        }
        #endregion

        #region Search methods (static)
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            // Matching is left to BlockGroupDT; every row it returns is kept, in table order.
            BlockGroupDT.Search(filters, out table);
            IList<BlockGroupDTO> list = UnPackFromStringArray(table);

            IList<ObjectDTO> objList = new List<ObjectDTO>();
            for (int i = 0; i < list.Count; i++)
            {
                objList.Add(list[i]);
            }
            return objList;
        }

        /// <summary>
        /// The first block group whose name or code starts with txt, or null.
        /// </summary>
        public static BlockGroupDTO Search(string txt)
        {
            string[][] table = null;
            // Only the first row of BlockGroupDT's result is used, so with several matches the
            // table order decides which one comes back.
            BlockGroupDT.Search(txt, out table);
            IList<BlockGroupDTO> list = UnPackFromStringArray(table);
            if (list.Count > 0)
                return list[0];
            return null;
        }
        #endregion
    }
}
