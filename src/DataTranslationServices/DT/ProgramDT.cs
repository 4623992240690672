/*
 * Builds SQL text for the Program table and runs it through one shared DBAccess instance: select
 * by column, insert, update, delete, filtered search, prefix search and lookup by promotion. Every
 * value put into a statement passes through EcsField, which picks the escaping type from the
 * bracketed column name, so the column constants serve both as SQL identifiers and as lookup keys.
 * Insert and UpdateByID read a 14-item array whose positions follow the column order ID, Code,
 * Name, StartTime, EndTime, Description, BlockID, then Mo through Su.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataTranslationServices;
using TVAMS.UTIL;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class ProgramDT
    {
        /// <summary>
        /// Created once for the class and shared by every static method; no method opens its own
        /// DBAccess.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        private const string TABLE_NAME
                = "[Program]";
        private const string ID
                = "[ID]";
        private const string CODE
                = "[Code]";
        private const string NAME
                = "[Name]";
        private const string STARTTIME
                = "[StartTime]";
        private const string ENDTIME
                = "[EndTime]";
        private const string DESCRIPTION
                = "[Description]";        
        private const string BLOCKID
                = "[BlockID]";
        private const string MO
                = "[Mo]";
        private const string TU
                = "[Tu]";
        private const string WE
                = "[We]";
        private const string TH
                = "[Th]";
        private const string FR
                = "[Fr]";
        private const string SA
                = "[Sa]";
        private const string SU
                = "[Su]";

        /// <summary>
        /// Picks how to escape a value from the column it belongs to, always as non-nullable: GUIDs
        /// for ID and BlockID, dates for the two times, booleans for the seven day flags, and
        /// strings for the rest. The match is exact, so the key must include the brackets: "[Code]"
        /// matches, "Code" falls to default. Search relies on the null returned for an unknown
        /// column to drop filters on columns this table does not have.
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
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case BLOCKID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case MO:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case TU:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case WE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case TH:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case FR:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case SA:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case SU:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                default:
                    return null;
            }
        }

        /// <summary>
        /// If you do not care about the Value just make it empty
        /// </summary>
        public static bool GetProgramsByCol(ProgramColumns col,
                                                string value, 
                                                out string[][] table)
        {
            string query =  " SELECT  *  FROM [Program]";

            // ProgramColumns.All means no filter, so value is ignored; any other member's name
            // becomes the WHERE column, and value is escaped for that column's type.
            if (col != ProgramColumns.All)
            {
                string field = DTUtil.GetEnumName(typeof(ProgramColumns), col);
                query += " WHERE " + field + " = " + EcsField(field, value);
            }

            return _dBProvider.DARetrieve(query, out table);
        }

        /// <summary>
        /// data must hold at least 14 items in the column order; data[0] is the new row's ID and is
        /// reused to find the row in the follow-up statement.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string query = " INSERT  INTO [Program](" +
                            string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}", 
                            ID, CODE, NAME, STARTTIME, ENDTIME, DESCRIPTION, BLOCKID, 
                            MO, TU, WE, TH, FR, SA, SU)
                        + ") VALUES (" +
                        string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}",
                        EcsField(ID, data[0]), EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(STARTTIME, data[3]), EcsField(ENDTIME, data[4]), EcsField(DESCRIPTION, data[5]), 
                        EcsField(BLOCKID, data[6]), 
                        EcsField(MO, data[7]), EcsField(TU, data[8]), EcsField(WE, data[9]), EcsField(TH, data[10]), EcsField(FR, data[11]), EcsField(SA, data[12]), EcsField(SU, data[13]))
                        + ")";
            
            bool result = false;
            result = _dBProvider.DAQuery(query);
            // Runs only after a successful insert and sets the new row's Code from its InID
            // column. The method returns true only if both statements succeed; if the second
            // fails, the inserted row stays.
            if (result)
            {
                result = _dBProvider.DAQuery(string.Format("Update Program set Code = InID where ID = {0}", EcsField(ID, data[0])));
            }
            return result;
        }

        /// <summary>
        /// Rewrites every column except ID. data[0] is not read and the row is chosen by iD, but
        /// data still needs 14 items because indexes 1 to 13 are used.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string query 
                = " UPDATE [Program] SET " 
                + string.Format("[Code] = {0} , [Name] = {1} , [StartTime] = {2} , [EndTime] = {3} , [Description] = {4} , [BlockID] = {5} , [Mo] = {6} , [Tu] = {7} , [We] = {8} , [Th] = {9} , [Fr] = {10} , [Sa] = {11} , [Su] = {12}", 
                    EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(STARTTIME, data[3]), EcsField(ENDTIME, data[4]), EcsField(DESCRIPTION, data[5]), EcsField(BLOCKID, data[6]), EcsField(MO, data[7]), EcsField(TU, data[8]), EcsField(WE, data[9]),
                    EcsField(TH, data[10]), EcsField(FR, data[11]), EcsField(SA, data[12]), EcsField(SU, data[13])) 
                + " WHERE [ID] = " + 
                EcsField(ID, iD);

            return _dBProvider.DAQuery(query);
        }

        public static bool DeleteByID(string iD)
        {
            string query 
                = " DELETE  FROM [Program]" + " WHERE [ID] = " + 
                    EcsField(ID, iD);
            return _dBProvider.DAQuery(query);
        }

        /// <summary>
        /// filters must not be null. Each filter adds "[Name] op value", joined to the others by
        /// AND. A filter is skipped when its DefaultValue is empty, its Name is not a column
        /// EcsField knows, or its Code is not an accepted operator. If no filter is usable, every
        /// row is returned.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string query = " SELECT  *  FROM [Program]";
            string str = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!String.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        string field = string.Format("[{0}]", filters[i].Name);
                        string escaped = EcsField(field, filters[i].DefaultValue);
                        if (escaped == null || !IsComparisonOperator(filters[i].Code))
                        {
                            continue;
                        }
                        // Example: Name "Code", Code " = ", DefaultValue "A1" appends "[Code] = ",
                        // the escaped A1, then " AND ".
                        str += field + " " + filters[i].Code.Trim() + " " + escaped;
                        str += " AND ";
                    }
                }
            }
            if (!String.IsNullOrEmpty(str))
            {
                // Removes the last four characters, "AND ", leaving a trailing space that the SQL
                // still accepts.
                query += " WHERE " + str.Substring(0, str.Length - 4);
            }

            _dBProvider.DARetrieve(query, out table);
        }

        /// <summary>
        /// Accepts LIKE and NOT LIKE in any letter case, or any non-empty run made only of =, &lt;,
        /// &gt; and !, such as "&lt;=" or "!=". Anything else, including null or blank, is refused,
        /// so no other text reaches the query in the operator position.
        /// </summary>
        private static bool IsComparisonOperator(string op)
        {
            if (string.IsNullOrEmpty(op))
            {
                return false;
            }
            string t = op.Trim();
            if (t.Equals("LIKE", StringComparison.OrdinalIgnoreCase)
                || t.Equals("NOT LIKE", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return t.Length > 0 && t.Trim("=<>!".ToCharArray()).Length == 0;
        }

        public static bool Search(string txt, out string[][] table)
        {
            string query = " SELECT  *  FROM [Program]";

            // Adding % before escaping makes a prefix match: "ab" finds programs whose Name or
            // Code starts with ab.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            query += " WHERE " + string.Format(" {0} like {1} ", NAME, txt) 
                        + string.Format(" OR {0} like {1} ", CODE, txt);

            return _dBProvider.DARetrieve(query, out table);
        }

        /// <summary>
        /// p is the promotion's ID. The join through Promotion_Program returns that promotion's
        /// programs sorted by name, or no rows if it has no links.
        /// </summary>
        internal static bool GetProgramsOfPromotion(string p, out string[][] table)
        {
            string query = string.Format(@"Select p.*
                From Program p inner join Promotion_Program pp on p.ID = pp.ProgramID
                Where pp.PromotionID = {0} ORDER BY p.Name", DBVar.EscByVarType(p, DBVar.Type.DBGuid));

            return _dBProvider.DARetrieve(query, out table);
        }
    }
}
