/*
 * Builds SQL text for the PriorityPolicy table and runs it through the shared DBAccess instance.
 * Each value is escaped by EcsField according to its column's type and then concatenated into the
 * statement. Result rows come back in the jagged string table that DBAccess.DARetrieve fills.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using TVAMS.DataTranslationServices;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class PriorityPolicyDT
    {
        private const string TABLE_NAME = "[PriorityPolicy]";
        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string STATUS = "[Status]";
        private const string DESCRIPTION = "[Description]";
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// Maps a bracketed column name to the DBVar escaping for its type: Guid, string or Int16,
        /// none of them nullable. Any other name returns null, which string concatenation turns
        /// into empty text in the query.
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
                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            return null;
        }

        /// <summary>
        /// With PriorityPolicyColumns.All no WHERE clause is added. Otherwise the enum member's
        /// name, bracketed by DTUtil, must match one of the column constants for EcsField to escape
        /// the value.
        /// </summary>
        public static bool GetPriorityPolicysByCol(PriorityPolicyColumns col,
            string value, out string[][] table)
        {
            string strQuery = " SELECT " + " " + " * " + " " + " FROM " + TABLE_NAME;
            if (col != PriorityPolicyColumns.All)
            {
                string fieldName = DTUtil.GetEnumName(typeof(PriorityPolicyColumns), col);
                strQuery = strQuery + " WHERE " + fieldName + " = " + EcsField(fieldName, value);
            }
            return _dBProvider.DARetrieve(strQuery, out table);
        }

        /// <summary>
        /// data must hold at least five items in column order: ID, Code, Name, Status, Description.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string strQuery = " INSERT " + " " + " INTO " + TABLE_NAME + "(" +
                               String.Format("{0}, {1}, {2}, {3}, {4}", ID, CODE, NAME, STATUS, DESCRIPTION) +
                               ") VALUES (" + 
                               String.Format("{0}, {1}, {2}, {3}, {4}",
                                   EcsField(ID, data[0]),
                                   EcsField(CODE, data[1]),
                                   EcsField(NAME, data[2]),
                                   EcsField(STATUS, data[3]),
                                   EcsField(DESCRIPTION, data[4])
                                   ) + ")";
            return _dBProvider.DAQuery(strQuery);
        }

        /// <summary>
        /// data[0] is not read: the row is chosen by iD, and data[1] to data[4] supply Code, Name,
        /// Status and Description.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string sqlQuery = " UPDATE " + TABLE_NAME + " SET " + "[Code] = " + EcsField(CODE, data[1]) + " , " +
                              "[Name] = " + EcsField(NAME, data[2]) + " , " +
                              "[Status] = " + EcsField(STATUS, data[3]) + " , " +
                              "[Description] = "+EcsField(DESCRIPTION, data[4])+
                              " WHERE " + "[ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sqlQuery);
        }

        public static bool DeleteByID(string iD)
        {
            string strQuery = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + "[ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(strQuery);
        }

        /// <summary>
        /// Skips filters whose DefaultValue is empty. Each remaining filter adds its Name, then its
        /// Code text, then the value escaped as for column [Name]; filters are joined by " AND ".
        /// The Substring removes the last four characters, "AND ", so two filters A and B give
        /// "A... AND B... " after WHERE. The DARetrieve result is discarded, and only table is
        /// handed back.
        /// </summary>
        public static void Search(
            IList<TVAMS.PresentationServices.Forms.SearchFilter> filters,
            out string[][] table)
        {
            string strQuery = " SELECT " + " " + " * " + " " + " FROM " + TABLE_NAME;
            string strFilters = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        strFilters +=
                            filters[i].Name + filters[i].Code + EcsField( string.Format("[{0}]" ,filters[i].Name), filters[i].DefaultValue);
                        strFilters += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(strFilters))
            {
                strQuery += " WHERE " + strFilters.Substring(0, strFilters.Length - 4);
            }
            _dBProvider.DARetrieve(strQuery, out table);
        }

        public static bool Search(string txt,
            out string[][] table)
        {
            string strQuery = " SELECT " + " " + " * " + " " + " FROM " + TABLE_NAME;
            // Appending '%' before escaping makes this a prefix match on Name or Code: "AB"
            // matches "ABC" but not "XAB".
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            strQuery += " WHERE " + String.Format(" {0} like {1} ", NAME, txt) + 
                String.Format(" OR {0} like {1} ", CODE, txt);
            return _dBProvider.DARetrieve(strQuery, out table);
        }

    }
}
