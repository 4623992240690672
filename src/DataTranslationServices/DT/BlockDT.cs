/*
 * Builds SQL text for the [Block] table and runs it through one shared DBAccess instance, with
 * rows returned as jagged string arrays. Every value from a caller goes through EcsField, which
 * picks a DBVar type and nullability from a bracketed column constant and turns the value into a
 * SQL literal; an unknown column gives null. Insert and UpdateByID read an 18-element data array
 * in the order of the column constants, with index 0 as the ID. The filter Search keeps only
 * filters whose column EcsField knows and whose operator is on the COMPARISON_OPERATORS list, and
 * joins them with AND. Two queries add up booked tape duration for one customer in one block over
 * a date range.
 */
using System;
using DataAccessServices;
using DataTranslationServices;
using System.Collections.Generic;
using TVAMS.PresentationServices.Forms;
namespace TVAMS.DataTranslationServices.DT
{
    public class BlockDT
    {
        /// <summary>
        /// Column names are stored with their brackets, and EcsField switches on these exact
        /// strings, so a lookup must use the bracketed form, e.g. "[Code]" and not "Code".
        /// </summary>
        private const string TABLE_NAME = "[Block]";
        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string DAYSESSIONID = "[DaySessionID]";
        private const string BLOCKGROUPID = "[BlockGroupID]";
        private const string PRIORITYPOLICYID = "[PriorityPolicyID]";
        private const string PRICEID = "[PriceID]";
        private const string PRINTEDNAME = "[PrintedName]";
        private const string MAXBOOKDURATION = "[MaxBookDuration]";
        private const string VALIDFROM = "[ValidFrom]";
        private const string VALIDTO = "[ValidTo]";
        private const string STATUS = "[Status]";
        private const string DISCOUNT = "[Discount]";
        private const string DESCRIPTION = "[Description]";
        private const string ISGOLDEN = "[IsGolden]";
        private const string STARTTIME = "[StartTime]";
        private const string ENDTIME = "[EndTime]";
        private const string CHANELID = "[ChanelID]";

        /// <summary>
        /// Created once when the class is first used and shared by every static method here.
        /// </summary>
        static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// The only operator texts that Search will write into its WHERE clause; the operator is
        /// placed into the SQL as given, so this list is what limits it.
        /// </summary>
        private static readonly string[] COMPARISON_OPERATORS = { "=", "<>", "!=", "<", ">", "<=", ">=", "LIKE", "NOT LIKE" };

        /// <summary>
        /// Trims the code and compares it without regard to case, so " not like " matches "NOT
        /// LIKE", while "BETWEEN" or null gives false.
        /// </summary>
        private static bool IsComparisonOperator(string code)
        {
            if (code == null)
                return false;
            string op = code.Trim();
            foreach (string allowed in COMPARISON_OPERATORS)
            {
                if (string.Equals(op, allowed, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        #region Escape
        /// <summary>
        /// Turns value into a SQL literal by the column's type: Guid for the ID columns, string,
        /// Int32, Int16, DateTime or Boolean for the rest. Only [ChanelID] is passed DBNull.Able;
        /// every other column gets NotAble. A field name not in the switch returns null, which
        /// Search uses to skip that filter.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case (ID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case (CODE):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case (NAME):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case (DAYSESSIONID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case (BLOCKGROUPID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case (PRIORITYPOLICYID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case (PRICEID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case (PRINTEDNAME):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case (MAXBOOKDURATION):
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case (VALIDFROM):
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case (VALIDTO):
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case (STATUS):
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case (DISCOUNT):
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case (DESCRIPTION):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case (ISGOLDEN):
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case (STARTTIME):
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case (ENDTIME):
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case (CHANELID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                default:
                    return null;
            }
        }
        #endregion

        #region Method

        public static bool GetBlocksByCol(BlockColumns col, string value, out string[][] table)
        {
            string qr_Str = " SELECT  *  FROM [Block]";

            if (col != BlockColumns.All)
            {
                // EcsField looks _col up among the bracketed column constants, so the name given
                // back for the enum member decides which type the value is escaped as.
                string _col = DTUtil.GetEnumName(typeof(BlockColumns), col);
                qr_Str = qr_Str + " WHERE " + _col + " = " + BlockDT.EcsField(_col, value);
            }

            // BLOCK_ORDER is declared further down; a const can be used before its declaration,
            // and it sorts the rows by start time, then end time.
            qr_Str += BLOCK_ORDER;

            return _dBProvider.DARetrieve(qr_Str, out table);
        }

        /// <summary>
        /// Add a new Block object
        /// </summary>
        public static bool Insert(string[] data)
        {
            // The column list and the VALUES list are built from the same 18 positions, so data[i]
            // goes into the i-th column; an array with fewer than 18 elements throws
            // IndexOutOfRangeException.
            string qr_Str = " INSERT  INTO [Block]" + "(";
            qr_Str = qr_Str + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}", ID, CODE, NAME, DAYSESSIONID, BLOCKGROUPID, PRIORITYPOLICYID, PRICEID, PRINTEDNAME, MAXBOOKDURATION, VALIDFROM, VALIDTO, STATUS, DISCOUNT, DESCRIPTION, ISGOLDEN, STARTTIME, ENDTIME, CHANELID);
            qr_Str = qr_Str + ") VALUES (";
            qr_Str = qr_Str + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}", EcsField(ID, data[0]), EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(DAYSESSIONID, data[3]), EcsField(BLOCKGROUPID, data[4]), EcsField(PRIORITYPOLICYID, data[5]), EcsField(PRICEID, data[6]), EcsField(PRINTEDNAME, data[7]), EcsField(MAXBOOKDURATION, data[8]), EcsField(VALIDFROM, data[9]), EcsField(VALIDTO, data[10]), EcsField(STATUS, data[11]), EcsField(DISCOUNT, data[12]), EcsField(DESCRIPTION, data[13]), EcsField(ISGOLDEN, data[14]), EcsField(STARTTIME, data[15]), EcsField(ENDTIME, data[16]), EcsField(CHANELID, data[17]));
            qr_Str = qr_Str + ")";
            return _dBProvider.DAQuery(qr_Str);
        }

        /// <summary>
        /// Update an item
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string qr_Str = " UPDATE [Block] SET ";
            // data[0] is not used here; the row is picked by the iD argument, and data[1] to
            // data[17] go to Code through ChanelID, the same positions Insert uses.
            qr_Str = qr_Str + string.Format("[Code] = {0} , [Name] = {1} , [DaySessionID] = {2} , [BlockGroupID] = {3} , [PriorityPolicyID] = {4} , [PriceID] = {5} , [PrintedName] = {6} , [MaxBookDuration] = {7} , [ValidFrom] = {8} , [ValidTo] = {9} , [Status] = {10} , [Discount] = {11} , [Description] = {12} , [IsGolden] = {13} , [StartTime] = {14} , [EndTime] = {15} , [ChanelID] = {16}", EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(DAYSESSIONID, data[3]), EcsField(BLOCKGROUPID, data[4]), EcsField(PRIORITYPOLICYID, data[5]), EcsField(PRICEID, data[6]), EcsField(PRINTEDNAME, data[7]), EcsField(MAXBOOKDURATION, data[8]), EcsField(VALIDFROM, data[9]), EcsField(VALIDTO, data[10]), EcsField(STATUS, data[11]), EcsField(DISCOUNT, data[12]), EcsField(DESCRIPTION, data[13]), EcsField(ISGOLDEN, data[14]), EcsField(STARTTIME, data[15]), EcsField(ENDTIME, data[16]), EcsField(CHANELID, data[17]));
            qr_Str = qr_Str + " WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(qr_Str);
        }

        /// <summary>
        /// Delete an item
        /// </summary>
        public static bool DeleteByID(string iD)
        {
            // Removes the row whose ID equals the escaped iD and returns DAQuery's result.
            string qr_Str = " DELETE  FROM [Block] WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(qr_Str);
        }

        /// <summary>
        /// Search with Filters
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string qr_Str = " SELECT  *  FROM [Block]";

            string _where = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // Filters with a null or empty DefaultValue add nothing. The name is wrapped
                    // in brackets only for the EcsField lookup; the bare Name is what goes into
                    // the SQL. Example: Name "Code", Code "=", DefaultValue "X" adds "Code =
                    // <escaped X> AND ".
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        string _value = EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        if (_value == null || !IsComparisonOperator(filters[i].Code))
                            continue;
                        _where = _where + filters[i].Name + " " + filters[i].Code + " " + _value;
                        _where = _where + " AND ";
                    }

                }
            }

            if (!string.IsNullOrEmpty(_where))
            {
                // Every kept filter ends with " AND ", so cutting the last 4 characters takes off
                // "AND " and leaves one space: "Code = 'X' AND " becomes "Code = 'X' ". If no
                // filter is kept, no WHERE is added and every row is returned.
                qr_Str = qr_Str + " WHERE " + _where.Substring(0, _where.Length - 4);
            }
            // The bool from DARetrieve is dropped; callers get only the table.
            _dBProvider.DARetrieve(qr_Str, out table);
        }
        #endregion

        /// <summary>
        /// Shared sort order for GetBlocksByCol and GetActiveBlocks.
        /// </summary>
        private const string BLOCK_ORDER = " ORDER BY STARTTIME, ENDTIME ";
        internal static bool GetActiveBlocks(out string[][] table)
        {
            // A block counts as active when its Status is not 0; the 0 is escaped as Int16 so it
            // has the column's type.
            string qr_Str = " SELECT  *  FROM [Block] WHERE [Status] != " + EcsField(STATUS, "0") + BLOCK_ORDER;

            return _dBProvider.DARetrieve(qr_Str, out table);
        }

        /// <summary>
        /// Lay thoi luong quang cao cua KH trong khung gio
        /// </summary>
        internal static bool GetBookTimeOfCusInTimeRange(string blockID, string cusID, string start, string end, out string[][] table)
        {

            // Adds up Tape.Duration over bookings with status 0, 1 or 4 for one customer and one
            // block, with book dates inside an inclusive range. The joins go from booking to the
            // block view by sub-block, to the contract view by contract section, and to Tape by
            // tape ID. In SQL, SUM over no rows gives NULL, not 0, so the single cell may come
            // back empty.
            string qr_Str = @"select sum(t.Duration)
from vwBooking b inner join vwBlock bl on b.S_SubBlockID = bl.SB_ID
inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
inner join Tape t on b.BS_TapeID = t.ID
where b.SP_Status in (0, 1, 4) and c.Cus_ID = {0} and bl.B_ID = {1} and b.SP_BookDate >= {2} and b.SP_BookDate <= {3}";
            // Argument order matches the placeholders: customer for {0}, block for {1}, start and
            // end for {2} and {3}.
            qr_Str = string.Format(qr_Str, DBVar.EscByVarType(cusID, DBVar.Type.DBGuid), DBVar.EscByVarType(blockID, DBVar.Type.DBGuid), DBVar.EscByVarType(start, DBVar.Type.DBDateTime), DBVar.EscByVarType(end, DBVar.Type.DBDateTime));

            return _dBProvider.DARetrieve(qr_Str, out table);
        }

        internal static bool GetBookPriTimeOfCusInTimeRange(string blockID, string cusID, string start, string end, out string[][] table)
        {

            // Same total as GetBookTimeOfCusInTimeRange, except that bookings whose SP_Position is
            // 'A' are left out.
            string qr_Str = @"select sum(t.Duration)
from vwBooking b inner join vwBlock bl on b.S_SubBlockID = bl.SB_ID
inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
inner join Tape t on b.BS_TapeID = t.ID
where b.SP_Status in (0, 1, 4) and b.SP_Position <> 'A' and c.Cus_ID = {0} and bl.B_ID = {1} and b.SP_BookDate >= {2} and b.SP_BookDate <= {3}";
            qr_Str = string.Format(qr_Str, DBVar.EscByVarType(cusID, DBVar.Type.DBGuid), DBVar.EscByVarType(blockID, DBVar.Type.DBGuid), DBVar.EscByVarType(start, DBVar.Type.DBDateTime), DBVar.EscByVarType(end, DBVar.Type.DBDateTime));

            return _dBProvider.DARetrieve(qr_Str, out table);
        }

        public static bool Search(string txt, out string[][] table)
        {
            string qr_Str = " SELECT  *  FROM [Block]";
            // The % is added before escaping, so this is a prefix match on Name or Code: "NEWS"
            // matches "NEWS1" in either column. No ORDER BY is added here.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            qr_Str = qr_Str +
                     " WHERE " +
                     string.Format(" {0} like {1} ", NAME, txt) +
                     string.Format(" OR {0} like {1} ", CODE, txt);
            return _dBProvider.DARetrieve(qr_Str, out table);
        }
    }
}
