/*
 * Builds and runs SQL text against the CUTSplit table. Every value placed in a statement first
 * goes through EcsField, which picks a DBVar escaping type from the bracketed column name. Each
 * statement is then handed to one shared DBAccess instance: DARetrieve for reads into a jagged
 * string table and DAQuery for writes. Row data travels as string arrays whose positions follow
 * the column order ID, Name, Order, SubBlockID, Status. The filter search accepts only known
 * columns and a fixed set of comparison operators, and the subblock lookup reaches CUTSplit rows
 * through a join on SubBlock.
 */
using System;
using DataAccessServices;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    /// <summary>

    /// <Description>

    /// Class CUTSplitDT is used for query datatable  <CUTSplit>

    /// </Description>

    /// </summary>   

    public class CUTSplitDT
    {
        #region Contructors

        public CUTSplitDT()
        {
        }

        #endregion
        #region Variables

        private const string TABLE_NAME = "[CUTSplit]";
        private const string ID = "[ID]";
        private const string NAME = "[Name]";
        private const string ORDER = "[Order]";
        private const string SUBBLOCKID = "[SubBlockID]";
        private const string STATUS = "[Status]";
        #endregion

        #region Escape string

        /// <summary>

        /// <Description>

        /// Escave the string to valid format

        /// </Description>

        /// </summary>         

        /// <param name="field"> string,contain a name of field</param>

        /// <param name="value"> string, contain a value that need to escape</param>

        /// <returns>string: contain the escaped value</returns>
        public static String EcsField(String field, String value)
        {
            // The switch matches the field exactly, brackets included, so "[Name]" is escaped as a
            // string while "Name" falls to default and yields null. Search treats that null as an
            // unknown column. Every known column here is passed as DBNull.NotAble.
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case ORDER:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case SUBBLOCKID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                default:
                    return null;
            }
        }
        #endregion

        #region Get by Column

        /// <summary>
        /// With All, the query returns every row. Otherwise the enum's name is used both as the SQL
        /// column and as the EcsField key, so it has to come back in the bracketed form of the
        /// constants for the value to be escaped. Rows are sorted by Order in both cases.
        /// </summary>
        public static bool GetCUTSplitsByCol(CUTSplitColumns col, string value, out string[][] table)
        {
            string getCUTSplits = " SELECT  *  FROM [CUTSplit]";

            if (col != CUTSplitColumns.All)
            {
                string Col = DTUtil.GetEnumName(typeof(CUTSplitColumns), col);
                getCUTSplits += " WHERE " + Col + " = " + EcsField(Col, value);
            }
            getCUTSplits += " Order by [Order]";

            return _dBProvider.DARetrieve(getCUTSplits, out table);

        }

        #endregion

        #region Insert

        /// <summary>
        /// data must hold at least five entries, in the order ID, Name, Order, SubBlockID, Status.
        /// Each entry is escaped for its column type before being joined into the VALUES list, and
        /// the method returns whatever DAQuery reports.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string insertString = " INSERT  INTO [CUTSplit](" + String.Format("{0}, {1}, {2}, {3}, {4}", ID, NAME, ORDER, SUBBLOCKID, STATUS)
                                            + ") VALUES ("
                                           + String.Format("{0}, {1}, {2}, {3}, {4}",
                                           EcsField(ID, data[0])
                                           , EcsField(NAME, data[1])
                                           , EcsField(ORDER, data[2])
                                           , EcsField(SUBBLOCKID, data[3])
                                           , EcsField(STATUS, data[4]))
                                           + ")";


            return _dBProvider.DAQuery(insertString);
        }

        #endregion

        #region UpdateByID

        /// <summary>
        /// The row is found by the separate iD argument. data[0] is not read, and data[1] to
        /// data[4] overwrite Name, Order, SubBlockID and Status, so the same array layout as Insert
        /// can be passed.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string updateByIDString = " UPDATE [CUTSplit] SET " + String.Format("[Name] = {0} , [Order] = {1} , [SubBlockID] = {2} , [Status] = {3}",
                EcsField(NAME, data[1])
                , EcsField(ORDER, data[2])
                , EcsField(SUBBLOCKID, data[3])
                , EcsField(STATUS, data[4]))
                + " WHERE [ID] = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(updateByIDString);
        }
        #endregion

        #region DeleteByID

        public static bool DeleteByID(string iD)
        {
            string DeleteByIDString = " DELETE  FROM [CUTSplit] WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(DeleteByIDString);
        }
        #endregion

        #region Search

        /// <summary>
        /// Each filter with a non-empty DefaultValue adds "[Name] op value AND ". Filters with a
        /// null or empty value are skipped, so an empty list, or one where every value is empty,
        /// returns the whole table.
        /// </summary>
        public static void Search(System.Collections.Generic.IList<TVAMS.PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            string SqlString = " SELECT  *  FROM [CUTSplit]";

            string wherePhrase = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!String.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Escaping by "[" + Name + "]" doubles as the column check: a name that is
                        // not one of the constants gives null and throws before any SQL is run.
                        string escapedValue = EcsField(String.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        if (escapedValue == null)
                            throw new ArgumentException("Unknown filter column: " + filters[i].Name, "filters");
                        // The operator is checked in its normalized form, but the text written
                        // into the query is the original Code trimmed. So "not  like" passes and
                        // is written with its inner spaces kept.
                        if (!IsComparisonOperator(filters[i].Code))
                            throw new ArgumentException("Unknown filter operator: " + filters[i].Code, "filters");
                        wherePhrase += String.Format("[{0}]", filters[i].Name) + " " + filters[i].Code.Trim() + " "
                            + escapedValue;
                        wherePhrase += " AND ";
                    }
                }
            }
            if (!String.IsNullOrEmpty(wherePhrase))
            {
                // Dropping the last four characters removes "AND " from the trailing " AND " and
                // leaves one space; "[Status] = x AND " becomes "[Status] = x ".
                SqlString += " WHERE " + wherePhrase.Substring(0, wherePhrase.Length - 4);
            }

            _dBProvider.DARetrieve(SqlString, out table);
        }

        /// <summary>
        /// A '%' is appended before escaping, so this is a starts-with match: "ab" becomes the LIKE
        /// pattern "ab%". Both OR branches test Name.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            string SqlString = " SELECT  *  FROM [CUTSplit]";

            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            SqlString += " WHERE " + String.Format(" {0} like {1} ", NAME, txt) + String.Format(" OR {0} like {1} ", NAME, txt);
            return _dBProvider.DARetrieve(SqlString, out table);
        }
        #endregion

        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private static readonly string[] ComparisonOperators = { "=", "<>", "!=", "<", ">", "<=", ">=", "!<", "!>", "LIKE", "NOT LIKE" };

        /// <summary>
        /// Collapses any run of whitespace to one space and upper-cases the text before the lookup.
        /// As a result, " like " and "Not   Like" match "LIKE" and "NOT LIKE". A null code is
        /// rejected.
        /// </summary>
        private static bool IsComparisonOperator(string code)
        {
            if (code == null)
                return false;
            string normalized = String.Join(" ", code.Split(new char[0], StringSplitOptions.RemoveEmptyEntries)).ToUpperInvariant();
            return Array.IndexOf(ComparisonOperators, normalized) >= 0;
        }

        /// <summary>
        /// Returns only the CUTSplit columns of rows whose SubBlock has the given Name, in Order
        /// sequence. The name is escaped as a string.
        /// </summary>
        internal static bool GetCUTSplitListByCUT(string SubBlockName, out string[][] table)
        {
            string getCards = string.Format(@"Select cs.* from CUTSplit cs inner join SubBlock sb on cs.SubBlockID = sb.ID
                            Where sb.Name = {0}
                            Order by cs.[Order]", DBVar.EscByVarType(SubBlockName, DBVar.Type.DBString));
            return _dBProvider.DARetrieve(getCards, out table);
        }
    }
}
