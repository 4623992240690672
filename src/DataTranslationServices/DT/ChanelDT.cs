/*
 * Builds SQL text for the [Chanel] table and runs it through a shared DBAccess instance. It
 * supports lookups by one column, inserts, updates and deletes keyed by ID, and two searches.
 * Every value placed in a statement first goes through EcsField, which picks the DBVar escaping
 * type from the bracketed column name, so the column constants and the switch cases must stay in
 * step. Row data travels as positional string arrays in the order of Insert's column list, and
 * results come back as a jagged string array filled by the provider.
 */
using System;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataTranslationServices;
using System.Collections.Generic;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class ChanelDT
    {
        #region Declare variable
        /// <summary>
        /// One provider is created when the class is first used, and every static method here
        /// shares it.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        #endregion
        #region Table - Column
        /// <summary>
        /// Table and column names carry square brackets, and EcsField's switch matches these exact
        /// bracketed strings.
        /// </summary>
        private const string TABLE_NAME = "[Chanel]";
            private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string STATUS = "[Status]";
        private const string DESCRIPTION = "[Description]";
        private const string LOCKSPOT = "[LockSpot]";
        /// <summary>
        /// LockSpot and LockDays are escaped as 16-bit integers in EcsField, like Status.
        /// </summary>
        private const string LOCKDAYS = "[LockDays]";

        #endregion

        #region Retrieve

        /// <summary>
        /// Maps a bracketed column name to its DBVar type and returns the escaped SQL literal for
        /// value. A name outside the switch, such as "Code" without brackets, returns null. String
        /// concatenation turns that null into an empty string, so callers that splice the result
        /// directly get no value text.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);                                    
                case CODE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);                                    
                case NAME: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);                                    
                case STATUS: return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);                                    
                case DESCRIPTION: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);                                    
                case LOCKSPOT: return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);                                    
                case LOCKDAYS: return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);                                    
                default: return null;                
            }
        }

        /// <summary>
        /// With ChanelColumns.All no WHERE clause is added and the whole table comes back. Any
        /// other member's enum name becomes the column, compared with = to the escaped value. The
        /// bool and the filled table come straight from DARetrieve.
        /// </summary>
        public static bool GetChanelsByCol(ChanelColumns col, string value, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;

            if (col != ChanelColumns.All)
            {
                string sCol = DTUtil.GetEnumName(typeof(ChanelColumns), col);
                sSql += @" WHERE " + sCol + @" = " + EcsField(sCol, value);
            }

            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

        #region Delete - Insert - Update
        /// <summary>
        /// data is positional: 0 ID, 1 Code, 2 Name, 3 Status, 4 Description, 5 LockSpot, 6
        /// LockDays. An array with fewer than seven elements throws IndexOutOfRangeException before
        /// any SQL is sent.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string sSql = @" INSERT  INTO " + TABLE_NAME + @"(" +
                string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}", ID, CODE, NAME, STATUS, DESCRIPTION, LOCKSPOT, LOCKDAYS) +
                @") VALUES (" + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}", EcsField(ID ,           data[0]), EcsField(CODE ,           data[1]), EcsField(NAME ,           data[2]), EcsField(STATUS ,           data[3]), EcsField(DESCRIPTION ,           data[4]), EcsField(LOCKSPOT ,           data[5]), EcsField(LOCKDAYS ,           data[6]))   +
                ")";


            return _dBProvider.DAQuery(sSql);
        }

        /// <summary>
        /// Uses the same positions as Insert but never reads data[0]. The row is chosen by the iD
        /// argument, so the stored ID is not changed here.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string sSql = @" UPDATE " + TABLE_NAME + @" SET " +
                string.Format(@"{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11}", CODE,  EcsField(CODE ,            data[1]), NAME,  EcsField(NAME ,            data[2]), STATUS,  EcsField(STATUS ,            data[3]), DESCRIPTION,  EcsField(DESCRIPTION ,            data[4]), LOCKSPOT,  EcsField(LOCKSPOT ,            data[5]), LOCKDAYS,  EcsField(LOCKDAYS ,            data[6]))   +
                @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }

        /// <summary>
        /// Removes rows whose ID equals the escaped iD and passes back the bool from DAQuery.
        /// </summary>
        public static bool DeleteByID(string iD)
        {
            string sSql = @" DELETE  FROM " + TABLE_NAME + @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }
        #endregion

        /// <summary>
        /// Search 
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        #region Search

        private static readonly string[] SEARCH_OPERATORS = { "=", "<>", "!=", "<", ">", "<=", ">=", "LIKE", "NOT LIKE" };

        /// <summary>
        /// Builds one condition for each filter with a non-empty DefaultValue and joins them with
        /// AND. A filter is dropped when its Name is not a known column (EcsField returns null) or
        /// when its operator is not in SEARCH_OPERATORS. Unlike the keyword overload, this one
        /// discards the bool from DARetrieve.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;
            string sWhere = "";

            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        string sCol = string.Format("[{0}]", filters[i].Name);
                        string sVal = EcsField(sCol, filters[i].DefaultValue);
                        // Code is trimmed and upper-cased before the lookup, so " like " becomes
                        // "LIKE" and is accepted, while "BETWEEN" is not in the list and the
                        // filter is skipped. A null Code becomes an empty string, which also fails
                        // the lookup.
                        string sOp = (Convert.ToString(filters[i].Code) ?? "").Trim().ToUpperInvariant();
                        if (sVal == null || Array.IndexOf(SEARCH_OPERATORS, sOp) < 0)
                            continue;
                        sWhere += sCol + " " + sOp + " " + sVal;
                        sWhere += @" AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(sWhere))
            {
                // Each condition ends with " AND " (five characters), and cutting four removes
                // "AND " but leaves one trailing space. For example, "[Status] = v AND " becomes
                // "[Status] = v ".
                sSql += " WHERE " + sWhere.Substring(0, sWhere.Length - 4);
            }

            _dBProvider.DARetrieve(sSql, out table);
        }

        /// <summary>
        /// Tìm theo Name or Code dựa vào từ khóa
        /// </summary>
        /// <param name="txt">keyword</param>
        /// <param name="table">tbl Chanel</param>
        /// <returns></returns>
        public static bool Search(string txt, out string[][] table)
        {
            // The '%' is appended before escaping, so it lands inside the literal and gives a
            // prefix match on Name or Code: "VT" matches "VTV1" but not "HVT". A null txt becomes
            // "%" and matches every row whose Name or Code is not null.
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            sSql += @" WHERE " + string.Format(" {0} like {1} ", NAME, txt) + string.Format(" OR {0} like {1} ", CODE, txt);

            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

    }
}
