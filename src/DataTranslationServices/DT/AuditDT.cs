/*
 * Reads and writes rows of the Audit table by building SQL text and passing it to one shared
 * DBAccess instance. Each value is run through EcsField before it is joined into a statement, and
 * EcsField picks the escaping type from the bracketed column name. Insert and UpdateByID take an
 * eight-element string array ordered ID, Time, AccessedObject, ObjectID, Action, ResourceID,
 * UserID, Description. GetAuditsByCol and Search return rows as a jagged string array through an
 * out parameter.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    /// <summary>
    /// Class's methods to provide access for database object Audit
    /// </summary>
    public class AuditDT
    {
        #region "Fields define"

        //Table - Columns
        private const string TABLE_NAME = "[Audit]";
        /// <summary>
        /// Column names keep their square brackets because EcsField matches these exact strings; a
        /// caller must pass "[Time]", not "Time".
        /// </summary>
        private const string ID = "[ID]";
        private const string TIME = "[Time]";
        private const string ACCESSEDOBJECT = "[AccessedObject]";
        private const string OBJECTID = "[ObjectID]";
        private const string ACTION = "[Action]";
        private const string RESOURCEID = "[ResourceID]";
        private const string USERID = "[UserID]";
        private const string DESCRIPTION = "[Description]";
        
        //object DBConnect
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        #endregion

        #region Private
        /// <summary>
        /// Convert a string to escape character to use with sql syntax
        /// </summary>
        /// <param name="field">Column name</param>
        /// <param name="value">displaying value</param>
        /// <returns></returns>
        public static string EcsField(string field, string value)
        {
            // Each column maps to one database type for DBVar.EscByVarType, and every one is
            // marked non-nullable: ID, ObjectID, ResourceID and UserID are Guids, Action is a
            // 16-bit integer, Time a date-time and the rest strings.
            switch(field)
            {
                case ID :
                        return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case TIME :
                        return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case ACCESSEDOBJECT :
                        return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case OBJECTID :
                        return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case ACTION :
                        return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case RESOURCEID :
                        return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case USERID :
                        return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case DESCRIPTION :
                        return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            // Unknown column names yield null, which Search uses as its signal to skip a filter.
            return null;
        }

        /// <summary>
        /// Check that a filter code is a SQL comparison operator
        /// </summary>
        /// <param name="code">Filter code</param>
        /// <returns></returns>
        private static bool IsComparison(string code)
        {
            if (code == null) return false;
            // Trimming and upper-casing means " like " and "LIKE" both pass, but only these nine
            // operator spellings are accepted.
            switch (code.Trim().ToUpperInvariant())
            {
                case "=":
                case "<>":
                case "!=":
                case "<":
                case ">":
                case "<=":
                case ">=":
                case "LIKE":
                case "NOT LIKE":
                    return true;
            }
            return false;
        }
        #endregion

        #region Public
        /// <summary>
        /// Defined for all column's values
        /// </summary>
        /// <param name="col">Column</param>
        /// <param name="value">Value for column after escaped</param>
        public static bool GetAuditsByCol(AuditColumns col, string value, out string[][] table)
        {
            string sql = " SELECT  *  FROM " + TABLE_NAME;
            
            //Add Where clause for query
            if (col != AuditColumns.All)
            {
                // The enum member's name serves both as the WHERE column and as the key EcsField
                // uses to choose the escaping type.
                string strCol = DTUtil.GetEnumName(typeof(AuditColumns), col);
                sql += " WHERE " + strCol + " = " + EcsField(strCol , value);
            }

            //Execute query
            return _dBProvider.DARetrieve(sql, out table);
        }
        
        /// <summary>
        /// data must hold at least eight entries in the column order of the INSERT; a shorter array
        /// throws IndexOutOfRangeException while the SQL is built, before anything is sent.
        /// </summary>
        public static bool Insert(string[] data)
        {
            //-- Assing Value
            string sql = " INSERT  INTO " + TABLE_NAME + "("
                + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", ID, TIME, ACCESSEDOBJECT, OBJECTID, ACTION, RESOURCEID, USERID, DESCRIPTION)
                + ") VALUES ("
                + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", EcsField(ID, data[0]), EcsField(TIME, data[1]), EcsField(ACCESSEDOBJECT, data[2]), EcsField(OBJECTID, data[3]), EcsField(ACTION, data[4]), EcsField(RESOURCEID, data[5]), EcsField(USERID, data[6]), EcsField(DESCRIPTION, data[7]))
                + ")";
            return _dBProvider.DAQuery(sql);
        }
        public static bool UpdateByID(string iD, string[] data)
        {
            // data[0] is not read here: the row is found by the separate iD argument, and the
            // other seven entries overwrite every remaining column.
            string sql = " UPDATE " + TABLE_NAME + " SET "
                + string.Format("[Time] = {0} , [AccessedObject] = {1} , [ObjectID] = {2} , [Action] = {3} , [ResourceID] = {4} , [UserID] = {5} , [Description] = {6}", EcsField(TIME, data[1]), EcsField(ACCESSEDOBJECT, data[2]), EcsField(OBJECTID, data[3]), EcsField(ACTION, data[4]), EcsField(RESOURCEID, data[5]), EcsField(USERID, data[6]), EcsField(DESCRIPTION, data[7]))
                + " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sql);
        }
        public static bool DeleteByID(string iD)
        {
            string sql = " DELETE  FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// Get audit rows with conditions
        /// </summary>
        /// <param name="filters">Search filters</param>
        /// <param name="table">Result rows</param>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sql = " SELECT  *  FROM " + TABLE_NAME;

            //Fill condition to sql string
            string fill = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // Filters with a null or empty DefaultValue are skipped, so a blank search
                    // field adds no condition.
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Filter names arrive without brackets; wrapping them here, turning
                        // "Action" into "[Action]", is what lets EcsField recognise them.
                        string column = string.Format("[{0}]", filters[i].Name);
                        string escValue = EcsField(column, filters[i].DefaultValue);
                        if (escValue == null || !IsComparison(filters[i].Code))
                        {
                            continue;
                        }
                        // The operator text goes between column and escaped value exactly as
                        // given, with no spaces added, and each condition is followed by " AND ".
                        fill += column + filters[i].Code + escValue;

                        fill += " AND ";
                    }
                }
            }

            //Create full sql string and execute query
            if (!string.IsNullOrEmpty(fill))
            {
                // Cutting the last four characters removes "AND " from the trailing " AND ": for
                // two kept filters, "A AND B AND " becomes "A AND B " with one trailing space.
                sql += " WHERE " + fill.Substring(0, fill.Length - 4);
            }
            // The success flag from DARetrieve is not passed on; callers only get what DARetrieve
            // put in table.
            _dBProvider.DARetrieve(sql, out table);
        }
        #endregion
    }
}
