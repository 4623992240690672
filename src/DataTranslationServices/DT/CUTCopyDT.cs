/*
 * Builds SQL statements for the [CUTCopy] table as text and runs them through a shared DBAccess
 * instance. It can read rows by column, insert, update, delete, and search in two ways. Every
 * value put into a statement first passes through EcsField, which picks the DBVar type for the
 * target column and hands the value to DBVar.EscByVarType. The returned text is then concatenated
 * into the SQL. Write methods return DAQuery's result, while read methods return rows as a
 * string[][] through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;
using DataAccessServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class CUTCopyDT
    {
        #region Fields, Properties, Constructors

        //Tên table DB 
        private const string TABLE_NAME = "[CUTCopy]";

        //Các cột trong table DB
        private const string ID = "[ID]";
        private const string BLOCKID = "[BlockID]";
        private const string SUBBLOCKID = "[SubBlockID]";
        private const string DISPLAYNAME = "[DisplayName]";

        /// <summary>
        /// A single static DBAccess, created when the type is first used and shared by every method
        /// of the class.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        #endregion

        #region Public Methods

        /// <summary>
        /// Escapes the value for the specified field.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string EcsField(string field, string value)
        {
            // The switch keys are the bracketed column constants, so callers must pass
            // "[BlockID]", not "BlockID". The three ID columns are escaped as non-nullable GUIDs
            // and DisplayName as a non-nullable string.
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case BLOCKID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case SUBBLOCKID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case DISPLAYNAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            // Any field that is not one of the four columns gives null, and C# string
            // concatenation in the callers turns that null into an empty string.
            return null;
        }


        public static bool GetCUTCopysByCol(CUTCopyColumns col, string value, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM " + TABLE_NAME;
            // With All, no WHERE is added and every row is returned. Otherwise the enum name is
            // used both as the column text in the SQL and as the EcsField key, so it must match a
            // bracketed constant to produce a value.
            if (col != CUTCopyColumns.All)
            {
                string c = DTUtil.GetEnumName(typeof(CUTCopyColumns), col);
                sql += " WHERE " + c + " = " + EcsField(c, value);
            }

            return _dBProvider.DARetrieve(sql, out table);

        }

        /// <summary>
        /// Inserts the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public static bool Insert(string[] data)
        {
            // data is positional: [0] ID, [1] BlockID, [2] SubBlockID, [3] DisplayName. An array
            // shorter than four throws IndexOutOfRangeException before any SQL is sent.
            string sql = " INSERT " + " INTO " + TABLE_NAME + "(" +
                            string.Format("{0}, {1}, {2},{3}", ID, BLOCKID, SUBBLOCKID, DISPLAYNAME) +
                            ") VALUES (" +
                                string.Format("{0}, {1}, {2},{3}", EcsField(ID, data[0]),
                                                                    EcsField(BLOCKID, data[1]),
                                                                    EcsField(SUBBLOCKID, data[2]),
                                                                    EcsField(DISPLAYNAME, data[3])
                                         ) +
                            ")";

            return _dBProvider.DAQuery(sql);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // Uses the same positions as Insert but skips data[0]. The row is matched by the iD
            // argument, so the ID column itself is never rewritten.
            string sql = " UPDATE " + TABLE_NAME + " SET " + string.Format(SUBBLOCKID + " = {0} , " + BLOCKID + " = {1} , " + DISPLAYNAME + " = {2}",
                        EcsField(SUBBLOCKID, data[2]),
                        EcsField(BLOCKID, data[1]),
                        EcsField(DISPLAYNAME, data[3])) +
                      " WHERE " + ID + " = " + EcsField(ID, iD);


            return _dBProvider.DAQuery(sql);
        }

        public static bool DeleteByID(string iD)
        {
            string sql = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(sql);
        }

        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM " + TABLE_NAME;
            string where = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // Filters with a null or empty DefaultValue are skipped. Each kept filter
                    // appends Name, then Code as the operator text, then the escaped value and "
                    // AND ". The name is bracketed only for the EcsField lookup.
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        where += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        where += " AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(where))
            {
                // Cutting four characters removes "AND " from the final " AND ", so "BlockID = x
                // AND " becomes "BlockID = x ". If every filter was skipped, no WHERE is added and
                // all rows come back.
                sql += " WHERE " + where.Substring(0, where.Length - 4);
            }

            _dBProvider.DARetrieve(sql, out table);
        }

        public static bool Search(string txt, out string[][] table)
        {
            string sql = " SELECT " + " * " + " FROM " + TABLE_NAME;
            // The '%' is appended before escaping, so the LIKE pattern is the typed text followed
            // by a wildcard, which gives a prefix match on DisplayName.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            sql += " WHERE " + string.Format(" {0} like {1} ", DISPLAYNAME, txt);
            return _dBProvider.DARetrieve(sql, out table);
        }
        #endregion

    }
}
