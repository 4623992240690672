/*
 * Builds SQL text for the [Quota] table and runs it through one shared DBAccess instance. EcsField
 * holds the SQL type of each of the sixteen columns, and every insert, update, delete, lookup and
 * search escapes its values through it using the bracketed column constants. Field values arrive
 * as strings in the column order of the Insert statement, from ID at index 0 to PriorityPercentBL
 * at index 15. Reads fill an out string[][] table and writes report the boolean from DAQuery.
 */
using System;
using DataAccessServices;
using DataTranslationServices;
using System.Collections.Generic;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class QuotaDT
    {
        #region Declare variable
        /// <summary>
        /// Created once when the type initializes and shared by every static method of this class.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        #endregion
        #region Table - Column
        private const string TABLE_NAME = "[Quota]";
        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string CUSTOMERID = "[CustomerID]";
        private const string BLOCKID = "[BlockID]";
        private const string STARTTIME = "[StartTime]";
        private const string ENDTIME = "[EndTime]";
        private const string GOLDENPERCENT = "[GoldenPercent]";
        private const string GOLDENSPOT = "[GoldenSpot]";
        private const string PRIORITYPERCENT = "[PriorityPercent]";
        private const string PRIORITYSPOT = "[PrioritySpot]";
        private const string DESCRIPTION = "[Description]";
        private const string STATUS = "[Status]";
        private const string DISCOUNT = "[Discount]";
        private const string GOLDENPERCENTBL = "[GoldenPercentBL]";
        private const string PRIORITYPERCENTBL = "[PriorityPercentBL]";

        #endregion

        #region Retrieve

        /// <summary>
        /// Matches by bracketed column name. IDs are GUIDs, the two times are DateTime, the
        /// percent, discount and BL columns are decimal, the spot counts are Int32 and Status is
        /// Int16, all non-nullable. An unknown name returns null, which becomes empty text when
        /// concatenated.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CODE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NAME: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case CUSTOMERID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case BLOCKID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case STARTTIME: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case ENDTIME: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case GOLDENPERCENT: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case GOLDENSPOT: return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case PRIORITYPERCENT: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case PRIORITYSPOT: return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case DESCRIPTION: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                // Status is written as Int16; the configured code for an active quota,
                // ConfigObject.ConfigStatus.Active, is 1.
                case STATUS: return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case DISCOUNT: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case GOLDENPERCENTBL: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case PRIORITYPERCENTBL: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                default: return null;
            }
        }

        public static bool GetQuotasByCol(QuotaColumns col, string value, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;

            if (col != QuotaColumns.All)
            {
                // The enum name is used both as the WHERE column and as the EcsField key, so the
                // value is escaped only when that name matches a bracketed constant exactly.
                string sCol = DTUtil.GetEnumName(typeof(QuotaColumns), col);
                sSql += @" WHERE " + sCol + @" = " + EcsField(sCol, value);
            }

            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

        #region Delete - Insert - Update
        /// <summary>
        /// data needs at least sixteen entries; each index pairs with the column in the same
        /// position of the column list, so reordering either list silently swaps values between
        /// columns.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string sSql = @" INSERT  INTO " + TABLE_NAME + @"(" +
                string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}", ID, CODE, NAME, CUSTOMERID, BLOCKID, STARTTIME, ENDTIME, GOLDENPERCENT, GOLDENSPOT, PRIORITYPERCENT, PRIORITYSPOT, DESCRIPTION, STATUS, DISCOUNT, GOLDENPERCENTBL, PRIORITYPERCENTBL) +
                @") VALUES (" + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}", EcsField(ID, data[0]), EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(CUSTOMERID, data[3]), EcsField(BLOCKID, data[4]), EcsField(STARTTIME, data[5]), EcsField(ENDTIME, data[6]), EcsField(GOLDENPERCENT, data[7]), EcsField(GOLDENSPOT, data[8]), EcsField(PRIORITYPERCENT, data[9]), EcsField(PRIORITYSPOT, data[10]), EcsField(DESCRIPTION, data[11]), EcsField(STATUS, data[12]), EcsField(DISCOUNT, data[13]), EcsField(GOLDENPERCENTBL, data[14]), EcsField(PRIORITYPERCENTBL, data[15])) +
                ")";

            return _dBProvider.DAQuery(sSql);
        }

        /// <summary>
        /// Writes fifteen column pairs, placeholders 0 to 29, from data[1] to data[15]. The row is
        /// chosen by iD, so data[0] is never read, but data must still hold sixteen entries.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string sSql = @" UPDATE " + TABLE_NAME + @" SET " +
                string.Format(@"{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13} , {14} = {15} , {16} = {17} , {18} = {19} , {20} = {21} , {22} = {23} , {24} = {25} , {26} = {27} , {28} = {29}", CODE, EcsField(CODE, data[1]), NAME, EcsField(NAME, data[2]), CUSTOMERID, EcsField(CUSTOMERID, data[3]), BLOCKID, EcsField(BLOCKID, data[4]), STARTTIME, EcsField(STARTTIME, data[5]), ENDTIME, EcsField(ENDTIME, data[6]), GOLDENPERCENT, EcsField(GOLDENPERCENT, data[7]), GOLDENSPOT, EcsField(GOLDENSPOT, data[8]), PRIORITYPERCENT, EcsField(PRIORITYPERCENT, data[9]), PRIORITYSPOT, EcsField(PRIORITYSPOT, data[10]), DESCRIPTION, EcsField(DESCRIPTION, data[11]), STATUS, EcsField(STATUS, data[12]), DISCOUNT, EcsField(DISCOUNT, data[13]), GOLDENPERCENTBL, EcsField(GOLDENPERCENTBL, data[14]), PRIORITYPERCENTBL, EcsField(PRIORITYPERCENTBL, data[15])) +
                @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }

        public static bool DeleteByID(string iD)
        {
            // Deletes at most the rows whose ID equals the escaped iD; if no row matches, the
            // outcome depends on what DAQuery reports.
            string sSql = @" DELETE  FROM " + TABLE_NAME + @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }
        #endregion

        #region Search

        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;
            string sWhere = "";

            if (filters.Count > 0)
            {
                // Each filter with a non-empty DefaultValue adds its Name, its Code and the
                // escaped value, then " AND ". Code therefore supplies the comparison text between
                // column and value, for example Name "Status", Code " = ", value "1". Filters with
                // a null or empty value add nothing.
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // The bare Name is wrapped in brackets only for the EcsField lookup; an
                        // unmatched name makes EcsField return null, so no value text is appended.
                        sWhere += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        sWhere += @" AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(sWhere))
            {
                // Dropping the last four characters removes "AND " from the trailing " AND ". When
                // every filter was skipped, the query has no WHERE and returns the whole table.
                sSql += " WHERE " + sWhere.Substring(0, sWhere.Length - 4);
            }

            // The result of DARetrieve is not passed back; only table reaches the caller.
            _dBProvider.DARetrieve(sSql, out table);
        }

        /// <summary>
        /// Tìm theo Name or Code dựa vào từ khóa
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;
            // Appending '%' before escaping turns the keyword into a prefix pattern. For example,
            // "Q1" matches a Name or Code starting with Q1, since the one escaped pattern is used
            // in both LIKE tests, joined by OR.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            sSql += @" WHERE " + string.Format(" {0} like {1} ", NAME, txt) + string.Format(" OR {0} like {1} ", CODE, txt);

            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

    }
}
