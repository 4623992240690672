/*
 * Maps the [Group] table to plain string arrays by building SELECT, INSERT, UPDATE and DELETE
 * statements as text and sending them through a DBAccess instance held by the class. EcsField
 * converts each value to a typed SQL literal before it is concatenated in. The data array used by
 * Insert and UpdateByID follows the order ID, Code, Name, Description. GROUP is a reserved word in
 * SQL, so the bracketed [Group] is what lets these statements name the table.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class GroupDT
    {
        #region Fields Define

        /// <summary>
        /// Shared by all methods and created once when the type is initialized.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        private const string TABLE_NAME = "[Group]";
        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string DESCRIPTION = "[Description]";



        #endregion

        #region Data Services

        /// <summary>
        /// Only four columns are known: ID is escaped as a GUID, and Code, Name and Description as
        /// strings, none nullable. Unknown names yield null.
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
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            return null;
        }

        public static bool GetGroupsByCol(GroupColumns col, string value, out string[][] table)
        {
            string SQL = " SELECT" + "  *" + "  FROM [Group]";
            // Any column other than All adds an equality test. The enum name is used as the SQL
            // column and as the EcsField key, so it needs the bracketed form to be escaped. No
            // ORDER BY is applied.
            if (col != GroupColumns.All)
            {
                string tmp = DTUtil.GetEnumName(typeof(GroupColumns), col);
                SQL += " WHERE " + tmp + " = " + EcsField(tmp, value);
            }
            
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool Insert(string[] data)
        {
            // data needs at least four items, placed by index into the column list above; fewer
            // throws before the database is reached.
            string SQL = " INSERT"
                       + "  INTO [Group]"
                       + "("
                       + string.Format
                         (
                                     "{0}, {1}, {2}, {3}",
                                     ID,
                                     CODE,
                                     NAME,
                                     DESCRIPTION
                         )
                       + ") VALUES ("
                       + string.Format
                         (
                                     "{0}, {1}, {2}, {3}",
                                      EcsField(ID, data[ 0]),
                                      EcsField(CODE, data[ 1]),
                                      EcsField(NAME, data[ 2]),
                                      EcsField(DESCRIPTION, data[ 3])
                         )
                       + ")";
            return _dBProvider.DAQuery(SQL);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // Only Code, Name and Description change. Index 0 of data is not read, and the row is
            // found by iD.
            string SQL = " UPDATE [Group]"
                       + " SET "
                       + string.Format
                         (
                                     "[Code] = {0} , [Name] = {1} , [Description] = {2}",
                                      EcsField(CODE, data[ 1]),
                                      EcsField(NAME, data[ 2]),
                                      EcsField(DESCRIPTION, data[ 3])
                         )
                      + " WHERE "
                      + "[ID] = "
                      + EcsField(ID, iD);

            return _dBProvider.DAQuery(SQL);
        }

        public static bool DeleteByID(string iD)
        {
            string SQL = " DELETE "
                       + "  FROM [Group]"
                       + " WHERE "
                       + "[ID] = "
                       + EcsField(ID, iD);

            // Returns DAQuery's result; the WHERE clause limits the delete to rows with the given
            // ID.
            return _dBProvider.DAQuery(SQL);
        }

        /// <summary>
        /// Search group by filters
        /// </summary>
        /// <param name="filters">Search Filters</param>
        /// <param name="table">Result</param>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string SQL = " SELECT "
                        + "  *"
                        + "  FROM [Group]";

            string SqlfilterString = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // Filters with an empty DefaultValue are skipped. The others become Name, then
                    // Code as the operator text, then the value escaped for the bracketed Name,
                    // each followed by " AND ".
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        SqlfilterString += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        SqlfilterString += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(SqlfilterString))
            {
                // Removing four characters leaves the clause ending in a space instead of "AND ".
                // For a single Code filter with operator "=", the query becomes SELECT * FROM
                // [Group] WHERE Code=<escaped value>.
                SQL += " WHERE " + SqlfilterString.Substring(0, SqlfilterString.Length - 4);
            }
            // The return value of DARetrieve is dropped; the caller receives only table.
            _dBProvider.DARetrieve(SQL, out table);
        }

        #endregion
    }
}
