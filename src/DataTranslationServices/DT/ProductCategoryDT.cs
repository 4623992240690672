/*
 * Produces and runs SQL for the [ProductCategory] table over a shared DBAccess instance, escaping
 * each value by column through EcsField. Insert and UpdateByID take a four-slot array ordered ID,
 * Code, Name, Desciption. The filter search keeps a term only when its value escapes to non-null
 * and its operator is in SEARCH_OPERATORS. The text search matches a prefix of Name or Code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class ProductCategoryDT
    {
        #region Constants

        private const string TABLE_NAME = "[ProductCategory]";
        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        /// <summary>
        /// UpdateByID writes the same Desciption spelling literally in its SET text, so the
        /// constant and that string must change together.
        /// </summary>
        private const string DESCIPTION = "[Desciption]";
        /// <summary>
        /// The operators a search filter may use. The check trims the operator and ignores case, so
        /// " like " is accepted.
        /// </summary>
        private static readonly string[] SEARCH_OPERATORS = { "=", "<>", "!=", "<", ">", "<=", ">=", "LIKE", "NOT LIKE" };

        #endregion

        #region Datafields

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

                case DESCIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

                default:
                    break;
            }
            return null;
        }

        #endregion

        #region Database methods

        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        public static bool GetProductCategorysByCol(ProductCategoryColumns col, string value, out string[][] table)
        {
            string sqlStatement = " SELECT  *  FROM " + TABLE_NAME;
            if (col != ProductCategoryColumns.All)
            {
                string fieldName = global::DataTranslationServices.DTUtil.GetEnumName(typeof(ProductCategoryColumns), col);
                sqlStatement += " WHERE " + fieldName + " = " + EcsField(fieldName, value);
            }

            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        /// <summary>
        /// data must hold at least four entries, read by index in the order ID, Code, Name,
        /// Desciption.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string sqlStatement = " INSERT  INTO "
                + TABLE_NAME + "(" + string.Format("{0}, {1}, {2}, {3}", ID, CODE, NAME, DESCIPTION)
                + ") VALUES ("
                + string.Format("{0}, {1}, {2}, {3}", EcsField(ID, data[0]), EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(DESCIPTION, data[3]))
                + ")";
            return _dBProvider.DAQuery(sqlStatement);
        }


        /// <summary>
        /// Expects the same four-slot layout as Insert, but data[0] is unused; the ID argument
        /// selects the row.
        /// </summary>
        public static bool UpdateByID(string ID, string[] data)
        {
            string sqlStatement = " UPDATE " + TABLE_NAME
                    + " SET " + string.Format("[Code] = {0} , [Name] = {1} , [Desciption] = {2}"
                    , EcsField(CODE, data[1]),EcsField(NAME, data[2]),EcsField(DESCIPTION, data[3]))
                    + " WHERE [ID] = " + EcsField(ProductCategoryDT.ID, ID);

            return _dBProvider.DAQuery(sqlStatement);
        }

        public static bool DeleteByID(string ID)
        {
            string sqlStatement = " DELETE  FROM " + TABLE_NAME
                    + " WHERE [ID] = " + EcsField(ProductCategoryDT.ID, ID);

            return _dBProvider.DAQuery(sqlStatement);
        }

        public static void Search(IList<PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            string sqlStatement = " SELECT  *  FROM " + TABLE_NAME;
            string sqlCondition = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        string value = EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        // A null Code makes op null so the filter is skipped; trimming is applied
                        // only for the check against the list.
                        string op = filters[i].Code == null ? null : filters[i].Code.Trim();
                        // A filter is dropped without notice when EcsField does not know its
                        // column or its operator is not listed. For example, Name "Code" with Code
                        // "=" is kept, while Name "Other" or Code "IN" is skipped.
                        if (value == null || op == null || !SEARCH_OPERATORS.Contains(op, StringComparer.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        // The untrimmed Code goes into the SQL, so any spacing it needs must
                        // already be part of it.
                        sqlCondition += filters[i].Name + filters[i].Code + value;
                        sqlCondition += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(sqlCondition))
            {
                // Drops "AND " from the final " AND ", leaving one trailing space.
                sqlStatement += " WHERE " + sqlCondition.Substring(0, sqlCondition.Length - 4);
            }
            _dBProvider.DARetrieve(sqlStatement, out table);

        }

        public static bool Search(string txt, out string[][] table)
        {
            string sqlStatement = " SELECT  *  FROM " + TABLE_NAME;

            // Appending % makes a prefix search, and the same escaped pattern is tested against
            // both columns: "TV" matches any category whose Name or Code starts with TV.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            sqlStatement += " WHERE " + string.Format(" {0} like {1} ", NAME, txt)
                                        + string.Format(" OR {0} like {1} ", CODE, txt);
            return _dBProvider.DARetrieve(sqlStatement, out table);
        }

        #endregion
    }
}
