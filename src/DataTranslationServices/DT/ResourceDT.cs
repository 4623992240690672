/*
 * Builds SQL text for the Resource table and runs it through one shared DBAccess instance. Every
 * value first passes through EcsField, which picks an escaping type and nullability from the
 * bracketed column name. The escaped values are then concatenated into plain SQL for lookups,
 * inserts, updates, deletes and searches. Reads fill a jagged string table through DARetrieve, and
 * writes return DAQuery's boolean.
 */
#region DT
namespace TVAMS.DataTranslationServices.DT
{
    using System;
    using System.Collections.Generic;
    using DataAccessServices;

    public class ResourceDT
    {
        #region Defines

        // TABLE NAME
        private const string TABLE_NAME = "[Resource]";

        // COLUMNS
        private const string ID = "[ID]";

        private const string CODE = "[Code]";

        private const string NAME = "[Name]";

        private const string DESCRIPTION = "[Description]";

        private const string TYPE = "[Type]";

        /// <summary>
        /// Created once when the type initializes and shared by every static method here.
        /// </summary>
        private static DBAccess dBProvider = DBAccess.CreateInstance();
        #endregion 

        #region " Public Shared Function "
        /// <summary>
        /// ID is escaped as a non-nullable GUID, Type as a non-nullable 32-bit integer, and the
        /// three text columns as non-nullable strings. Any other name, including an unbracketed
        /// one, returns null, which the callers' string concatenation turns into an empty string.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case (ResourceDT.ID):
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);

                case (ResourceDT.CODE):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                case (ResourceDT.NAME):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                case (ResourceDT.DESCRIPTION):
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                case (ResourceDT.TYPE):
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);

                default:
                    return null;
            }
        }

        public static bool GetResourcesByCol(ResourceColumns col, string value, out string[][] table)
        {
            string strSQL = " SELECT  *  FROM " + ResourceDT.TABLE_NAME;

            if (col != ResourceColumns.All)
            {
                // EcsField only matches the bracketed constants, so the name returned here must
                // equal one of them exactly; otherwise the right-hand side of the comparison is
                // empty.
                string strCol = global::DataTranslationServices.DTUtil.GetEnumName(typeof(ResourceColumns), col);

                strSQL += " WHERE " + strCol + " = " + ResourceDT.EcsField(strCol, value);
            }

            return dBProvider.DARetrieve(strSQL, out table);
        }

        /// <summary>
        /// data is positional: [0] ID, [1] Code, [2] Name, [3] Description, [4] Type. An array with
        /// fewer than five elements throws IndexOutOfRangeException.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string strSQL = " INSERT  INTO " + ResourceDT.TABLE_NAME +
                            "(" + ResourceDT.ID + ", " +
                            ResourceDT.CODE + ", " +
                            ResourceDT.NAME + ", " +
                            ResourceDT.DESCRIPTION + ", " +
                            ResourceDT.TYPE + 
						    ") VALUES (" + 
						    string.Format("{0}, {1}, {2}, {3}, {4}", 
					        ResourceDT.EcsField(ResourceDT.ID, data[0]),
                            ResourceDT.EcsField(ResourceDT.CODE, data[1]),
                            ResourceDT.EcsField(ResourceDT.NAME, data[2]),
                            ResourceDT.EcsField(ResourceDT.DESCRIPTION, data[3]),
                            ResourceDT.EcsField(ResourceDT.TYPE, data[4])
				    ) + ")";

            return dBProvider.DAQuery(strSQL);
        }

        /// <summary>
        /// The SET list uses data[1] to data[4] and ignores data[0]. The row is chosen by iD, so
        /// the ID column is never rewritten.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string strSQL =  " UPDATE " + ResourceDT.TABLE_NAME + " SET " +
                            string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7}",
                            ResourceDT.CODE, ResourceDT.EcsField(ResourceDT.CODE, data[1]),
                            ResourceDT.NAME, ResourceDT.EcsField(ResourceDT.NAME, data[2]),
                            ResourceDT.DESCRIPTION, ResourceDT.EcsField(ResourceDT.DESCRIPTION, data[3]),
                            ResourceDT.TYPE, ResourceDT.EcsField(ResourceDT.TYPE, data[4])
                            ) +  " WHERE " + ResourceDT.ID + " = " + ResourceDT.EcsField(ResourceDT.ID, iD);
            return dBProvider.DAQuery(strSQL);
        }

        public static bool DeleteByID(string iD)
        {
            string strSQL = " DELETE  FROM " + ResourceDT.TABLE_NAME + " WHERE " + ResourceDT.ID + " = " + ResourceDT.EcsField(ResourceDT.ID, iD);

            return dBProvider.DAQuery(strSQL);
        }
        /// <summary>
        /// 20101014 Tim kiem theo filter
        /// </summary>
        public static void Search(IList<PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            // DARetrieve's success flag is dropped here, so callers see only what lands in table.
            string sql = " SELECT  *  FROM " + ResourceDT.TABLE_NAME;
            string strWhere = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // Filters with a null or empty DefaultValue add nothing. If every filter is
                    // skipped, no WHERE clause is added and the whole table comes back.
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Name is written unbracketed as the column and Code sits between it and
                        // the value, so Code supplies the operator text. Name is bracketed only to
                        // look up the escaping rule. For example, Name "Code", Code " = " and
                        // DefaultValue "A1" append Code = followed by the escaped A1.
                        strWhere = strWhere + filters[i].Name + filters[i].Code + ResourceDT.EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        strWhere = strWhere + " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(strWhere))
            {
                // Each clause ends in " AND " (five characters), and cutting four leaves one
                // trailing space: "a AND b AND " becomes "a AND b ".
                sql = sql + " WHERE " + strWhere.Substring(0, strWhere.Length - 4);
            }
            dBProvider.DARetrieve(sql, out table);
        }

        public static bool Search(string txt, out string[][] table)
        {
            string strSQL = " SELECT  *  FROM " + ResourceDT.TABLE_NAME;

            // The % is added before escaping, which makes a prefix match: "AB" finds rows whose
            // Name or Code starts with AB.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);

            strSQL += " WHERE " + string.Format(" {0} like {1} ", ResourceDT.NAME, txt) +
                      string.Format(" OR {0} like {1} ", ResourceDT.CODE, txt);

            return dBProvider.DARetrieve(strSQL, out table);
        }
        #endregion 

        #region "Construction"
        /// <summary>
        /// ResourceDT_New
        /// </summary>
        public ResourceDT()
        {
        }

        #endregion
    }
}
#endregion
