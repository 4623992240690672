/*
 * Builds SQL for the Rule table and runs it through one shared DBAccess instance. Each value is
 * escaped by its column's type through EcsField before it is concatenated into the statement. The
 * class offers lookup by one column, insert, update and delete by ID, a prefix text search, a
 * filter search, and a query of SQL Server's @@IDENTITY. Reads fill a jagged string table, and
 * writes return DAQuery's flag.
 */
#region DT
namespace TVAMS.DataTranslationServices.DT
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using DataAccessServices;

    public class RuleDT
    {
        #region Defines

        // TABLE NAME
        private const string TABLE_NAME = "[Rule]";

        // COLUMNS
        private const string ID = "[ID]";

        private const string NAME = "[Name]";

        private const string CONDITIONAL = "[Conditional]";

        private const string VALIDFROM = "[ValidFrom]";

        private const string VALIDTO = "[ValidTo]";

        private const string GROUP = "[Group]";

        private const string NOTE = "[Note]";

        private static DBAccess dBProvider = DBAccess.CreateInstance();

        #endregion 

        #region " Public Shared Function "
        /// <summary>
        /// ID is escaped as a non-nullable GUID, and Name and Conditional as non-nullable strings.
        /// ValidFrom and ValidTo are date-times and Group and Note are strings, and these four may
        /// be null. Names other than these bracketed constants return null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case (RuleDT.ID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case (RuleDT.NAME):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                case (RuleDT.CONDITIONAL):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                case (RuleDT.VALIDFROM):
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able);

                case (RuleDT.VALIDTO):
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able);

                case (RuleDT.GROUP):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);

                case (RuleDT.NOTE):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);

                default:
                    return null;
            }
        }
  
        public static bool GetRulesByCol(RuleColumns col, string value, out string[][] table)
        {
            string strSQL = " SELECT  *  FROM " + RuleDT.TABLE_NAME;

            if (col != RuleColumns.All)
            {
                // The enum name must equal a bracketed constant such as [Name] for EcsField to
                // escape the value. Any other text gives null, which concatenates as nothing after
                // the equals sign.
                string strCol = global::DataTranslationServices.DTUtil.GetEnumName(typeof(RuleColumns), col);

                strSQL += " WHERE " + strCol + " = " + RuleDT.EcsField(strCol, value);
            }

            return dBProvider.DARetrieve(strSQL, out table);
        }

        public static bool GetID(out string[][] table)
        {
            // @@IDENTITY holds the last identity value SQL Server generated on the current
            // connection. The result therefore relates to an insert from this class only if
            // DBAccess runs both statements on that same connection.
            string strSQL = "Select @@IDENTITY";
            return dBProvider.DARetrieve(strSQL, out table);
        }

        /// <summary>
        /// data is positional in column order: [0] ID, [1] Name, [2] Conditional, [3] ValidFrom,
        /// [4] ValidTo, [5] Group, [6] Note. Fewer than seven elements throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string strSQL = " INSERT  INTO " + RuleDT.TABLE_NAME +
                            "(" + RuleDT.ID + ", " +
                            RuleDT.NAME + ", " +
                            RuleDT.CONDITIONAL + ", " +
                            RuleDT.VALIDFROM + ", " +
                            RuleDT.VALIDTO + ", " +
                            RuleDT.GROUP + ", " +
                            RuleDT.NOTE + 
						    ") VALUES (" + 
						    string.Format("{0}, {1},{2}, {3}, {4}, {5}, {6}", 
					        RuleDT.EcsField(RuleDT.ID, data[0]),
                            RuleDT.EcsField(RuleDT.NAME, data[1]),
                            RuleDT.EcsField(RuleDT.CONDITIONAL, data[2]),
                            RuleDT.EcsField(RuleDT.VALIDFROM, data[3]),
                            RuleDT.EcsField(RuleDT.VALIDTO, data[4]),
                            RuleDT.EcsField(RuleDT.GROUP, data[5]),
                            RuleDT.EcsField(RuleDT.NOTE, data[6])
				    ) + ")";

            return dBProvider.DAQuery(strSQL);
        }

        /// <summary>
        /// All seven columns, ID included, are written from data[0] to data[6], while iD picks the
        /// row. If data[0] differs from iD, the row's ID changes to data[0].
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string strSQL =  " UPDATE " + RuleDT.TABLE_NAME + " SET " +
                            string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13}",
                            RuleDT.ID, RuleDT.EcsField(RuleDT.ID, data[0]),
                            RuleDT.NAME, RuleDT.EcsField(RuleDT.NAME, data[1]),
                            RuleDT.CONDITIONAL, RuleDT.EcsField(RuleDT.CONDITIONAL, data[2]),
                            RuleDT.VALIDFROM, RuleDT.EcsField(RuleDT.VALIDFROM, data[3]),
                            RuleDT.VALIDTO, RuleDT.EcsField(RuleDT.VALIDTO, data[4]),
                            RuleDT.GROUP, RuleDT.EcsField(RuleDT.GROUP, data[5]),
                            RuleDT.NOTE, RuleDT.EcsField(RuleDT.NOTE, data[6])
                            ) +  " WHERE " + RuleDT.ID + " = " + RuleDT.EcsField(RuleDT.ID, iD);
            return dBProvider.DAQuery(strSQL);
        }

        public static bool DeleteByID(string iD)
        {
            string strSQL = " DELETE  FROM " + RuleDT.TABLE_NAME + " WHERE " + RuleDT.ID + " = " + RuleDT.EcsField(RuleDT.ID, iD);

            return dBProvider.DAQuery(strSQL);
        }

        public static bool Search(string txt, out string[][] table)
        {
            string strSQL = " SELECT  *  FROM " + RuleDT.TABLE_NAME;

            // The trailing % turns the search into a prefix match, so "R1" finds names starting
            // with R1.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);

            strSQL += " WHERE " + string.Format(" {0} like {1} ", RuleDT.NAME, txt) +
                      string.Format(" OR {0} like {1} ", RuleDT.NAME, txt);

            return dBProvider.DARetrieve(strSQL, out table);
        }

        /// <summary>
        /// 20101014 Tim kiem theo filter
        /// </summary>
        public static void Search(IList<PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            // DARetrieve's flag is discarded, so a failure shows only through the contents of
            // table.
            string sql = " SELECT  *  FROM " + RuleDT.TABLE_NAME;
            string strWhere = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // A filter is skipped when DefaultValue is null or empty, and if all are
                    // skipped no WHERE is added.
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Appends Name as the column, Code as the operator text, and the value
                        // escaped under the rule for the bracketed [Name], followed by " AND ".
                        strWhere = strWhere + filters[i].Name + filters[i].Code + RuleDT.EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        strWhere = strWhere + " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(strWhere))
            {
                // Substring drops "AND " from the last " AND ", so "x = 1 AND " becomes "x = 1 ".
                sql = sql + " WHERE " + strWhere.Substring(0, strWhere.Length - 4);
            }
            dBProvider.DARetrieve(sql, out table);
        }
        #endregion 

        #region "Construction"
        /// <summary>
        /// RuleDT_New
        /// </summary>
        public RuleDT()
        {
        }

        #endregion
    }
}
#endregion
