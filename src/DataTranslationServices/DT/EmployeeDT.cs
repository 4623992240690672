/*
 * Reads and writes the [Employee] table by building SQL strings and running them through a
 * DBAccess instance held by the class. EcsField is the single place where a raw string becomes a
 * typed SQL literal, and every query method routes its values through it. Insert and UpdateByID
 * take the same string array, ordered ID, Code, Name, Address, Phone, Description. Lookups and
 * searches return rows in a jagged string array.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using TVAMS.PresentationServices.Forms;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class EmployeeDT
    {
        #region Fields Define

        /// <summary>
        /// One instance for the whole class, set up at type initialization and used by every query
        /// below.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        private const string TABLE_NAME = "[Employee]";
        /// <summary>
        /// Each bracketed name is used both as column text in SQL and as a switch key in EcsField,
        /// so the brackets are part of the key.
        /// </summary>
        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string ADDRESS = "[Address]";
        private const string PHONE = "[Phone]";
        private const string DESCRIPTION = "[Description]";

        #endregion

        #region Data Services

        /// <summary>
        /// ID is escaped as a GUID and the other five columns as strings, each not nullable. Any
        /// other column name falls through to null.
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
                case ADDRESS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case PHONE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            return null;
        }

        public static bool GetEmployeesByCol(EmployeeColumns col, string value, out string[][] table)
        {
            string SQL = " SELECT" + "  *" + "  FROM [Employee]";
            // All leaves out the WHERE clause. For any other column, the enum name serves as both
            // the column text and the EcsField key. No ORDER BY is added, so the row order is not
            // defined by this query.
            if (col != EmployeeColumns.All)
            {
                string tmp = DTUtil.GetEnumName(typeof(EmployeeColumns), col);
                SQL += " WHERE " + tmp + " = " + EcsField(tmp, value);
            }
            
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool Insert(string[] data)
        {
            // Expects data with at least six entries. Values are matched to columns purely by
            // position, so index 3 is always Address and index 4 is always Phone.
            string SQL = " INSERT"
                       + "  INTO [Employee]"
                       + "("
                       + string.Format
                         (
                                     "{0}, {1}, {2}, {3}, {4}, {5}",
                                     ID,
                                     CODE,
                                     NAME,
                                     ADDRESS,
                                     PHONE,
                                     DESCRIPTION
                         )
                       + ") VALUES ("
                       + string.Format
                         (
                                     "{0}, {1}, {2}, {3}, {4}, {5}",
                                      EcsField(ID, data[ 0]),
                                      EcsField(CODE, data[ 1]),
                                      EcsField(NAME, data[ 2]),
                                      EcsField(ADDRESS, data[ 3]),
                                      EcsField(PHONE, data[ 4]),
                                      EcsField(DESCRIPTION, data[ 5])
                         )
                       + ")";
            return _dBProvider.DAQuery(SQL);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // data[0] is not read here. The target row is chosen by iD in the WHERE clause, and
            // its ID stays as it is.
            string SQL = " UPDATE [Employee]"
                       + " SET "
                       + string.Format
                         (
                                     "[Code] = {0} , [Name] = {1} , [Address] = {2} , [Phone] = {3} , [Description] = {4}",
                                      EcsField(CODE, data[ 1]),
                                      EcsField(NAME, data[ 2]),
                                      EcsField(ADDRESS, data[ 3]),
                                      EcsField(PHONE, data[ 4]),
                                      EcsField(DESCRIPTION, data[ 5])
                         )
                      + " WHERE "
                      + "[ID] = "
                      + EcsField(ID, iD);

            return _dBProvider.DAQuery(SQL);
        }

        public static bool DeleteByID(string iD)
        {
            // Deletes the rows whose ID equals the escaped iD and returns DAQuery's result as is.
            string SQL = " DELETE "
                       + "  FROM [Employee]"
                       + " WHERE "
                       + "[ID] = "
                       + EcsField(ID, iD);

            return _dBProvider.DAQuery(SQL);
        }

        /// <summary>
        /// Search employee by filters
        /// </summary>
        /// <param name="filters">Search Filters</param>
        /// <param name="table">Result</param>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string SQL = " SELECT "
                        + "  *"
                        + "  FROM [Employee]";

            string SqlfilterString = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // A filter only contributes when its DefaultValue is non-empty. Its Name is
                    // written into the SQL unbracketed, while EcsField receives it wrapped in
                    // brackets, so Name is expected as a bare column name such as Phone.
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        SqlfilterString += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        SqlfilterString += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(SqlfilterString))
            {
                // Dropping four characters trims the "AND " left after the last condition. With
                // filters on Code and Phone, the clause reads Code<op><value> AND Phone<op><value>
                // followed by a space.
                SQL += " WHERE " + SqlfilterString.Substring(0, SqlfilterString.Length - 4);
            }
            // The bool from DARetrieve is discarded; only table reaches the caller.
            _dBProvider.DARetrieve(SQL, out table);
        }

        /// <summary>
        /// Tim employee theo txt. txt la ma hoac ten.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            string SQL = " SELECT " + "  *" + "  FROM [Employee]";
            // The % is added before escaping, so a search for "09" returns employees whose Name or
            // Code starts with 09.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            SQL += " WHERE " + string.Format(" {0} like {1} ", NAME, txt) +
                    string.Format(" OR {0} like {1} ", CODE, txt);
            return _dBProvider.DARetrieve(SQL, out table);
        }

        #endregion
    }
}
