/*
 * Builds and runs SQL for the Promotion table and its two link tables, Promotion_ContractSection
 * and Promotion_Program, through one shared DBAccess. Promotion rows carry sixteen columns, passed
 * as a string array in the order of the constants, and EcsField escapes each value by type.
 * Besides lookup, insert, update, delete and two searches on the main table, the link methods
 * either delete all links of a promotion or add one link row. Replacing a promotion's sections or
 * programs therefore takes one delete followed by one save per item.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class PromotionDT
    {
        private const string TABLE_NAME = "[Promotion]";

        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string VALIDFROM = "[ValidFrom]";
        private const string VALIDTO = "[ValidTo]";
        private const string BLOCKID = "[BlockID]";
        private const string CUSTOMERID = "[CustomerID]";
        private const string CONTENT = "[Content]";
        private const string STYLE = "[Style]";
        private const string DISCOUNT = "[Discount]";
        private const string VALUE = "[Value]";
        private const string PRIORITYDISCOUNT = "[PriorityDiscount]";
        private const string ADSTYLE = "[AdStyle]";
        private const string CONTRACTID = "[ContractID]";
        private const string SECTIONID = "[SectionID]";
        private const string PROGRAMID = "[ProgramID]";

        /// <summary>
        /// Types follow the column: IDs as GUIDs, ValidFrom and ValidTo as dates, Style and AdStyle
        /// as Int16, Value as Int32, Discount and PriorityDiscount as decimals, and text as
        /// strings. All are passed DBNull.NotAble, and any name outside the sixteen constants
        /// returns null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CODE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NAME: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case VALIDFROM: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case VALIDTO: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case BLOCKID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CUSTOMERID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CONTENT: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case STYLE: return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case DISCOUNT: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case VALUE: return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case PRIORITYDISCOUNT: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case ADSTYLE: return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case CONTRACTID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case SECTIONID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case PROGRAMID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                default: return null;
            }
        }

        public static bool GetPromotionsByCol(PromotionColumns col, string value, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM "
                + TABLE_NAME;

            if (col != PromotionColumns.All)
            {
                // The enum name is the EcsField key and must match a bracketed constant;
                // PromotionColumns.All reads every row and ignores value.
                string strCol = DTUtil.GetEnumName(typeof(PromotionColumns), col);

                sql += " WHERE " + strCol + " = " + EcsField(strCol, value);
            }

            return _dBProvider.DARetrieve(sql, out table);
        }

        public static bool Insert(string[] data)
        {
            // data must hold sixteen entries, from index 0 for ID to 15 for ProgramID; a shorter
            // array throws IndexOutOfRangeException before the statement is built.
            string sql = " INSERT " + " INTO " + TABLE_NAME + "(" + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}", ID, CODE, NAME, VALIDFROM, VALIDTO, BLOCKID, CUSTOMERID, CONTENT, STYLE, DISCOUNT, VALUE, PRIORITYDISCOUNT, ADSTYLE, CONTRACTID, SECTIONID, PROGRAMID) + ") VALUES (" + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}", EcsField(ID, data[0]), EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(VALIDFROM, data[3]), EcsField(VALIDTO, data[4]), EcsField(BLOCKID, data[5]), EcsField(CUSTOMERID, data[6]), EcsField(CONTENT, data[7]), EcsField(STYLE, data[8]), EcsField(DISCOUNT, data[9]), EcsField(VALUE, data[10]), EcsField(PRIORITYDISCOUNT, data[11]), EcsField(ADSTYLE, data[12]), EcsField(CONTRACTID, data[13]), EcsField(SECTIONID, data[14]), EcsField(PROGRAMID, data[15])) + ")";

            return _dBProvider.DAQuery(sql);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // Sets the fifteen non-ID columns from data[1] to data[15], so data keeps the Insert
            // layout with data[0] unused; the row is chosen by iD.
            string sql = " UPDATE " + TABLE_NAME + " SET "
                + string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13} , {14} = {15} , {16} = {17} , {18} = {19} , {20} = {21} , {22} = {23} , {24} = {25} , {26} = {27} , {28} = {29}", CODE, EcsField(CODE, data[1]), NAME, EcsField(NAME, data[2]), VALIDFROM, EcsField(VALIDFROM, data[3]), VALIDTO, EcsField(VALIDTO, data[4]), BLOCKID, EcsField(BLOCKID, data[5]), CUSTOMERID, EcsField(CUSTOMERID, data[6]), CONTENT, EcsField(CONTENT, data[7]), STYLE, EcsField(STYLE, data[8]), DISCOUNT, EcsField(DISCOUNT, data[9]), VALUE, EcsField(VALUE, data[10]), PRIORITYDISCOUNT, EcsField(PRIORITYDISCOUNT, data[11]), ADSTYLE, EcsField(ADSTYLE, data[12]), CONTRACTID, EcsField(CONTRACTID, data[13]), SECTIONID, EcsField(SECTIONID, data[14]), PROGRAMID, EcsField(PROGRAMID, data[15])) + " WHERE " + ID + " = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sql);
        }

        public static bool DeleteByID(string iD)
        {
            string sql = " DELETE " + " FROM "
                + TABLE_NAME
                + " WHERE " + ID + " = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sql);
        }

        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM "
                + TABLE_NAME;

            string filter = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Code joins the column name and escaped value as the comparison; filters
                        // whose DefaultValue is null or empty are skipped.
                        filter = filter + filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        filter += " AND ";
                    }
            }

            // Cutting four characters removes "AND " from the last " AND ", so "x AND " becomes "x
            // ".
            if (!string.IsNullOrEmpty(filter))
                sql += " WHERE " + filter.Substring(0, filter.Length - 4);

            // Only table reaches the caller; the DARetrieve flag is dropped.
            _dBProvider.DARetrieve(sql, out table);
        }

        public static bool Search(string txt, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM "
                + TABLE_NAME;

            // The % is added before escaping, so the literal is a prefix pattern: txt "SUM"
            // matches any Name or Code beginning with SUM.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);

            sql += " WHERE " + string.Format(" {0} like {1} ", NAME, txt)
                    + string.Format(" OR {0} like {1} ", CODE, txt);

            return _dBProvider.DARetrieve(sql, out table);
        }

        /// <summary>
        /// Created once when the type initialises and shared by every method, including the
        /// internal link methods.
        /// </summary>
        static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// Removes every Promotion_ContractSection row for promotion p, clearing its sections
        /// before new ones are saved.
        /// </summary>
        internal static bool DeleteSections(string p)
        {
            string query = string.Format("Delete Promotion_ContractSection where PromotionID = {0}", DBVar.EscByVarType(p, DBVar.Type.DBGuid));
            return _dBProvider.DAQuery(query);
        }

        /// <summary>
        /// Inserts one link row per call; calling it without DeleteSections first adds to the links
        /// already stored.
        /// </summary>
        internal static bool SaveSections(string promotion, string section)
        {
            string query = string.Format("Insert into Promotion_ContractSection(PromotionID, ContractSectionID) values ({0}, {1})",
                DBVar.EscByVarType(promotion, DBVar.Type.DBGuid),
                DBVar.EscByVarType(section, DBVar.Type.DBGuid));
            return _dBProvider.DAQuery(query);
        }

        /// <summary>
        /// Removes every Promotion_Program row for promotion p, clearing its programs before
        /// SaveProgram adds the new set.
        /// </summary>
        internal static bool DeletePrograms(string p)
        {
            string query = string.Format("Delete Promotion_Program where PromotionID = {0}", DBVar.EscByVarType(p, DBVar.Type.DBGuid));
            return _dBProvider.DAQuery(query);
        }

        /// <summary>
        /// Adds a single promotion-program pair, with both IDs escaped as GUIDs.
        /// </summary>
        internal static bool SaveProgram(string promotion, string program)
        {
            string query = string.Format("Insert into Promotion_Program(PromotionID, ProgramID) values ({0}, {1})",
                DBVar.EscByVarType(promotion, DBVar.Type.DBGuid),
                DBVar.EscByVarType(program, DBVar.Type.DBGuid));
            return _dBProvider.DAQuery(query);
        }
    }
}
