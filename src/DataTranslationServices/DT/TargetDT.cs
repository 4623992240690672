/*
 * Data access for the Target table, with ID, Name and Note columns. EcsField escapes a value by
 * its column type, and each method concatenates a statement and hands it to the shared DBAccess.
 * Beside lookup by column and the ID-based insert, update and delete, it has two searches: one
 * built from a list of filters and one by Name prefix.
 */
using System;
using DataAccessServices;
using DataTranslationServices;
using System.Collections.Generic;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class TargetDT
    {
        #region Declare variable
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        #endregion
        #region Table - Column
        private const string TABLE_NAME = "[Target]";
        private const string ID = "[ID]";
        private const string NAME = "[Name]";
        private const string NOTE = "[Note]";

        #endregion

        #region Retrieve

        /// <summary>
        /// Only the bracketed forms match. ID is escaped as a Guid and Name and Note as strings,
        /// none of them nullable, and any other name returns null.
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

        public static bool GetTargetsByCol(TargetColumns col, string value, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;

            if (col != TargetColumns.All)
            {
                string sCol = DTUtil.GetEnumName(typeof(TargetColumns), col);
                sSql += @" WHERE " + sCol + @" = " + EcsField(sCol, value);
            }

            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

        #region Delete - Insert - Update
        public static bool Insert(string[] data)
        {
            string sSql = @" INSERT  INTO " + TABLE_NAME + @"(" +
                string.Format("{0}, {1}, {2}", ID, NAME, NOTE) +
                @") VALUES (" + string.Format("{0}, {1}, {2}", EcsField(ID, data[0]), EcsField(NAME, data[1]), EcsField(NOTE, data[2])) +
                ")";

            return _dBProvider.DAQuery(sSql);
        }

        /// <summary>
        /// data keeps the Insert layout, so Name is data[1] and Note is data[2]. data[0] is unused,
        /// and the key comes from iD.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string sSql = @" UPDATE " + TABLE_NAME + @" SET " +
                string.Format(@"{0} = {1} , {2} = {3}", NAME, EcsField(NAME, data[1]), NOTE, EcsField(NOTE, data[2])) +
                @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }

        public static bool DeleteByID(string iD)
        {
            string sSql = @" DELETE  FROM " + TABLE_NAME + @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }
        #endregion

        #region Search

        /// <summary>
        /// Filters with a null or empty DefaultValue are skipped; if none remain, no WHERE is added
        /// and all rows come back. Results reach the caller only through table, since this overload
        /// returns void; filters must not be null.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;
            string sWhere = "";

            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Name is bracketed only for the EcsField lookup and is written bare into
                        // the clause, with Code placed verbatim between name and value. For
                        // example, Name "Note", Code " = " and value x give "Note = <escaped x>
                        // AND ".
                        sWhere += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        sWhere += @" AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(sWhere))
            {
                // Cuts the last four characters, "AND ", of the final " AND " separator and leaves
                // a trailing space.
                sSql += " WHERE " + sWhere.Substring(0, sWhere.Length - 4);
            }

            _dBProvider.DARetrieve(sSql, out table);
        }

        /// <summary>
        /// Tìm theo Name dựa vào từ khóa
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;
            // Appends % before escaping, so LIKE matches names that start with txt. This overload
            // of EscByVarType takes no DBNull argument.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            sSql += @" WHERE " + string.Format(" {0} like {1} ", NAME, txt);

            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

    }
}
