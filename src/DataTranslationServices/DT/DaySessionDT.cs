/*
 * Builds SQL text for the [DaySession] table by string concatenation and runs it through one
 * shared DBAccess instance, covering a read by one column, insert, update and delete by ID, and
 * two searches. Every value that enters a statement first passes through EcsField, which picks a
 * DBVar type from the bracketed column name and has DBVar.EscByVarType render the literal. Row
 * data travels as a string array whose index order (ID, Code, Name, StartTime, EndTime, Discount,
 * Description) is shared by Insert and UpdateByID. Reads hand rows back as a jagged string array
 * through an out parameter.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class DaySessionDT
    {
        #region Fields Define

        /// <summary>
        /// Created once when the class is first used and shared by every static method here, so all
        /// statements go through the same DBAccess object.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        private const string TABLE_NAME = "[DaySession]";
        /// <summary>
        /// The column constants keep their square brackets because they serve two roles: they are
        /// pasted into SQL as column names, and they are the switch keys in EcsField. A key without
        /// brackets finds no match there.
        /// </summary>
        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string STARTTIME = "[StartTime]";
        private const string ENDTIME = "[EndTime]";
        private const string DISCOUNT = "[Discount]";
        private const string DESCRIPTION = "[Description]";
        /// <summary>
        /// Appended to every GetDaySessionsByCol query, so rows come back ordered by start time,
        /// with ties broken by end time.
        /// </summary>
        private const string DS_ORDER = " ORDER BY STARTTIME, ENDTIME ";
        #endregion

        #region Data Services

        /// <summary>
        /// Turns a raw string into a SQL literal for the given column and chooses the DBVar type
        /// from that column. ID is a GUID, StartTime and EndTime are date-times, Discount is a
        /// 16-bit integer and the rest are strings, all marked not nullable. A column name outside
        /// the switch returns null, which the callers' string concatenation inserts as nothing.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case STARTTIME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case ENDTIME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case DISCOUNT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            return null;
        }

        public static bool GetDaySessionsByCol(DaySessionColumns col, string value, DaySessionColumns ord, out string[][] table)
        {
            string SQL = " SELECT" + "  *" + "  FROM [DaySession]";
            // All means no filter. Otherwise the enum name is used both as the column in the WHERE
            // clause and as the EcsField key, so it has to match a bracketed constant above to get
            // an escaped literal.
            if (col != DaySessionColumns.All)
            {
                string tmp = DTUtil.GetEnumName(typeof(DaySessionColumns), col);
                SQL += " WHERE " + tmp + " = " + EcsField(tmp, value);
            }

            SQL += DS_ORDER;
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool Insert(string[] data)
        {
            // data must hold at least seven items, indexed in the same order as the column list. A
            // shorter array throws before any SQL is sent.
            string SQL = " INSERT"
                       + "  INTO [DaySession]"
                       + "("
                       + string.Format
                         (
                                     "{0}, {1}, {2}, {3}, {4}, {5}, {6}",
                                     ID,
                                     CODE,
                                     NAME,
                                     STARTTIME,
                                     ENDTIME,
                                     DISCOUNT,
                                     DESCRIPTION
                         )
                       + ") VALUES ("
                       + string.Format
                         (
                                     "{0}, {1}, {2}, {3}, {4}, {5}, {6}",
                                      EcsField(ID, data[ 0]),
                                      EcsField(CODE, data[ 1]),
                                      EcsField(NAME, data[ 2]),
                                      EcsField(STARTTIME, data[ 3]),
                                      EcsField(ENDTIME, data[ 4]),
                                      EcsField(DISCOUNT, data[ 5]),
                                      EcsField(DESCRIPTION, data[ 6])
                         )
                       + ")";
            return _dBProvider.DAQuery(SQL);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // Uses the same array layout as Insert but starts at index 1. The row is picked by iD,
            // so the ID column itself is never rewritten.
            string SQL = " UPDATE [DaySession]"
                       + " SET "
                       + string.Format
                         (
                                     "[Code] = {0} , [Name] = {1} , [StartTime] = {2} , [EndTime] = {3} , [Discount] = {4} , [Description] = {5}",
                                      EcsField(CODE, data[ 1]),
                                      EcsField(NAME, data[ 2]),
                                      EcsField(STARTTIME, data[ 3]),
                                      EcsField(ENDTIME, data[ 4]),
                                      EcsField(DISCOUNT, data[ 5]),
                                      EcsField(DESCRIPTION, data[ 6])
                         )
                      + " WHERE "
                      + "[ID] = "
                      + EcsField(ID, iD);

            return _dBProvider.DAQuery(SQL);
        }

        public static bool DeleteByID(string iD)
        {
            string SQL = " DELETE "
                       + "  FROM [DaySession]"
                       + " WHERE "
                       + "[ID] = "
                       + EcsField(ID, iD);

            // The bool from DAQuery is passed back unchanged; rows whose ID does not equal the
            // escaped GUID are left alone.
            return _dBProvider.DAQuery(SQL);
        }

        /// <summary>
        /// Search day session by filters
        /// </summary>
        /// <param name="filters">Search Filters</param>
        /// <param name="table">Result</param>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string SQL = " SELECT "
                        + "  *"
                        + "  FROM [DaySession]";

            string SqlfilterString = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // Only filters with a non-empty DefaultValue contribute. Each one becomes Name
                    // + Code + escaped value, so Code sits between the column and the value and
                    // has to carry the comparison operator. Name goes into the SQL without
                    // brackets but is bracketed for the EcsField lookup.
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        SqlfilterString += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        SqlfilterString += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(SqlfilterString))
            {
                // Cutting the last four characters removes the "AND " of the final " AND " and
                // leaves one space. One filter on Name with Code "=" gives " WHERE Name=<escaped
                // value> ". If no filter had a value, no WHERE is added and every row is returned.
                SQL += " WHERE " + SqlfilterString.Substring(0, SqlfilterString.Length - 4);
            }
            // The success flag from DARetrieve is not passed on; callers only see table.
            _dBProvider.DARetrieve(SQL, out table);
        }

        /// <summary>
        /// Tim daysession theo txt. txt la ma hoac ten.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            string SQL = " SELECT " + "  *" + "  FROM [DaySession]";
            // The % is appended before escaping, which makes the pattern a prefix match. txt "AB"
            // becomes AB%, which matches any Name or Code that begins with AB.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            SQL += " WHERE " + string.Format(" {0} like {1} ", NAME, txt) +
                    string.Format(" OR {0} like {1} ", CODE, txt);
            return _dBProvider.DARetrieve(SQL, out table);
        }
        #endregion
    }
}
