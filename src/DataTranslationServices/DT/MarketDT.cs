/*
 * Builds and runs SQL for the Market table through one shared DBAccess. A Market row is ID, Name
 * and Note. It supports column lookups, insert, update and delete by ID, a filter-list search and
 * a Name prefix search. EcsField escapes each value by its column, and data arrays follow the
 * order ID, Name, Note.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DataAccessServices;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class MarketDT
    {
        private const string TABLE_NAME = "[Market]";

        private const string ID = "[ID]";
        private const string NAME = "[Name]";
        private const string NOTE = "[Note]";

        /// <summary>
        /// All three columns are escaped as not nullable; any name other than the bracketed
        /// constants returns null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case NAME: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NOTE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                default: return null;
            }
        }

        public static bool GetMarketsByCol(MarketColumns col, string value, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM "
                + TABLE_NAME;

            if (col != MarketColumns.All)
            {
                // The returned name is the EcsField key, so it must match a bracketed constant;
                // with MarketColumns.All, no WHERE is added and value is unused.
                string strCol = DTUtil.GetEnumName(typeof(MarketColumns), col);

                sql += " WHERE " + strCol + " = " + EcsField(strCol, value);
            }

            return _dBProvider.DARetrieve(sql, out table);
        }

        public static bool Insert(string[] data)
        {
            // data needs at least three entries, and data[0] becomes the new row's ID.
            string sql = " INSERT " + " INTO " + TABLE_NAME + "(" + string.Format("{0}, {1}, {2}", ID, NAME, NOTE) + ") VALUES (" + string.Format("{0}, {1}, {2}", EcsField(ID, data[0]), EcsField(NAME, data[1]), EcsField(NOTE, data[2])) + ")";

            return _dBProvider.DAQuery(sql);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // Only Name and Note change; data[0] is ignored and the row is picked by iD.
            string sql = " UPDATE " + TABLE_NAME + " SET "
                + string.Format("{0} = {1} , {2} = {3}", NAME, EcsField(NAME, data[1]), NOTE, EcsField(NOTE, data[2])) + " WHERE " + ID + " = " + EcsField(ID, iD);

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
                        // Code sits between the column name and the escaped value, acting as the
                        // operator; filters with an empty DefaultValue are skipped.
                        filter = filter + filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        filter += " AND ";
                    }
            }

            // Cutting four characters removes "AND " from the last " AND ", leaving a trailing
            // space.
            if (!string.IsNullOrEmpty(filter))
                sql += " WHERE " + filter.Substring(0, filter.Length - 4);

            // Only table reaches the caller; the DARetrieve flag is not returned.
            _dBProvider.DARetrieve(sql, out table);
        }

        public static bool Search(string txt, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM "
                + TABLE_NAME;

            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);

            // Both LIKE tests use [Name], so a row matches when its Name starts with txt; for
            // example, "No" matches "North".
            sql += " WHERE " + string.Format(" {0} like {1} ", NAME, txt)
                    + string.Format(" OR {0} like {1} ", NAME, txt);

            return _dBProvider.DARetrieve(sql, out table);
        }

        static DBAccess _dBProvider = DBAccess.CreateInstance();
    }
}
