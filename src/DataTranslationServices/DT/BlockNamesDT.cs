/*
 * Builds SQL text for the BlockNames table and runs it through one shared DBAccess instance. Every
 * value becomes a literal through EcsField, which picks the DBVar conversion from the bracketed
 * column name, so the column constants serve both as identifiers in the SQL and as switch keys.
 * Reads return rows as a jagged string array from DARetrieve, and inserts, updates and deletes
 * return DAQuery's bool result.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DataAccessServices;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    #region BlockNames

    public class BlockNamesDT
    {
        #region Field Names

        /// <summary>
        /// All names are bracketed; EcsField matches only these exact bracketed forms, so a name
        /// without brackets finds no case.
        /// </summary>
        private const string TABLE_NAME = "[BlockNames]";

        private const string ID = "[ID]";
        private const string NAME = "[Name]";
        private const string DESCRIPTION = "[Description]";
        private const string BLOCKID = "[BlockID]";
        private const string STARTDATE = "[StartDate]";
        private const string ENDDATE = "[EndDate]";
        private const string STARTTIME = "[StartTime]";
        private const string ENDTIME = "[EndTime]";

        #endregion

        /// <summary>
        /// Created once when the type is first used and shared by every method.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        #region EcsField

        /// <summary>
        /// Returns the escaped literal for a listed column, or null for any other name. Every
        /// listed column is marked non-nullable, so a null value throws from DBVar instead of
        /// becoming NULL.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case NAME: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case DESCRIPTION: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case BLOCKID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case STARTDATE: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case ENDDATE: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case STARTTIME: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case ENDTIME: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                default:
                    return null;
            }
        }
        #endregion

        #region GetBlockNamessByCol

        public static bool GetBlockNamessByCol(BlockNamesColumns col, string value, out string[][] table)
        {
            string SQL = " SELECT  *  FROM " + TABLE_NAME;
            // With All, the query returns the whole table; otherwise the enum member's name is
            // used as the column name and compared for equality.
            if (col != BlockNamesColumns.All)
            {
                string colName = DTUtil.GetEnumName(typeof(BlockNamesColumns), col);
                // EcsField returns null for a name outside its cases, and string concatenation
                // treats that null as empty text.
                SQL = SQL + " WHERE " + colName + " = " + EcsField(colName, value);
            }
            return _dBProvider.DARetrieve(SQL, out table);

        }
        #endregion

        #region Insert

        /// <summary>
        /// data must hold at least eight items in column order: ID, Name, Description, BlockID,
        /// StartDate, EndDate, StartTime, EndTime. A shorter array throws IndexOutOfRangeException,
        /// and a null item throws from DBVar.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string SQL = " INSERT  INTO " + TABLE_NAME + "("
                + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}",
                    ID, NAME, DESCRIPTION, BLOCKID, STARTDATE, ENDDATE, STARTTIME, ENDTIME)
                + ") VALUES ("
                + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}",
                    EcsField(ID, data[0]),
                    EcsField(NAME, data[1]),
                    EcsField(DESCRIPTION, data[2]),
                    EcsField(BLOCKID, data[3]),
                    EcsField(STARTDATE, data[4]),
                    EcsField(ENDDATE, data[5]),
                    EcsField(STARTTIME, data[6]),
                    EcsField(ENDTIME, data[7]))
                + ")";
            return _dBProvider.DAQuery(SQL);
        }
        #endregion

        #region UpdateByID

        /// <summary>
        /// Takes data in the Insert layout but skips data[0]; the row is chosen by iD, so the ID
        /// column is never changed.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string SQL = " UPDATE " + TABLE_NAME + " SET "
                + string.Format(NAME + " = {0} , " + DESCRIPTION + " = {1} , " + BLOCKID + " = {2} , "
                    + STARTDATE + " = {3} , " + ENDDATE + " = {4} , " + STARTTIME + " = {5} , " + ENDTIME + " = {6}",
                    EcsField(NAME, data[1]),
                    EcsField(DESCRIPTION, data[2]),
                    EcsField(BLOCKID, data[3]),
                    EcsField(STARTDATE, data[4]),
                    EcsField(ENDDATE, data[5]),
                    EcsField(STARTTIME, data[6]),
                    EcsField(ENDTIME, data[7]))
                + " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(SQL);
        }
        #endregion

        #region DeleteByID

        public static bool DeleteByID(string iD)
        {
            string SQL = " DELETE  FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(SQL);
        }
        #endregion

        #region Search

        /// <summary>
        /// Joins every usable filter with AND. A filter is skipped when its DefaultValue is null or
        /// empty, or when its bracketed Name is not a known column. Each filter's Code goes
        /// verbatim between column and literal, so it must carry the comparison operator text.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string SQL = " SELECT  *  FROM " + TABLE_NAME;
            string where = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Filter names come without brackets; adding them lets EcsField match, so
                        // Name becomes [Name].
                        string colName = string.Format("[{0}]", filters[i].Name);
                        string escValue = EcsField(colName, filters[i].DefaultValue);
                        if (escValue != null)
                        {
                            where = where + colName + filters[i].Code + escValue;
                            where += " AND ";
                        }
                    }
                }
            }
            if (!string.IsNullOrEmpty(where))
            {
                // Cuts the last four characters, the "AND " of the final " AND ", leaving one
                // trailing space; for example, "[Name]=x AND " becomes "[Name]=x ".
                SQL = SQL + " WHERE " + where.Substring(0, where.Length - 4);
            }
            // The bool from DARetrieve is dropped; callers receive only the table.
            _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool Search(string txt, out string[][] table)
        {
            // This overload always returns false with a null table.
            table = null;
            return false;
        }
        #endregion

        #region GetBlockNamesOrderByStartDate

        public static bool GetBlockNamesOrderByStartDate(string blockID, out string[][] table)
        {
            // Returns the rows of one block, sorted by StartDate in ascending order, which is
            // SQL's default.
            string SQL = " SELECT  *  FROM " + TABLE_NAME + " WHERE " + BLOCKID + " = " + EcsField(BLOCKID, blockID) + " ORDER  BY " + STARTDATE;
            return _dBProvider.DARetrieve(SQL, out table);
        }
        #endregion
    }
    #endregion
}
