/*
 * Builds SQL text for the BlockGroup table and runs it through a shared DBAccess instance. Every
 * value passes through EcsField, which picks the escaping and typing rule for its bracketed column
 * name before the value is concatenated into the command. Callers pass rows as string arrays in
 * column order ID, Name, Code, PrintedName, Status, Description. Query results come back as jagged
 * string arrays through an out parameter.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using System.Data.SqlClient;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;
namespace TVAMS.DataTranslationServices.DT
{
    public class BlockGroupDT
    {
        #region Static and Constant Variable

        /// <summary>
        /// One DBAccess instance is created when the class is first used and serves all static
        /// calls.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        private const string TABLE_NAME = "[BlockGroup]";
        private const string ID = "[ID]";
        private const string NAME = "[Name]";
        private const string CODE = "[Code]";
        private const string PRINTEDNAME = "[PrintedName]";
        private const string STATUS = "[Status]";
        private const string DESCRIPTION = "[Description]";

        /// <summary>
        /// The field must be the bracketed column name exactly as in the constants, for example
        /// "[Status]". An unrecognised name falls through to null, which concatenates as an empty
        /// string.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case NAME: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case CODE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case PRINTEDNAME: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case STATUS: return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case DESCRIPTION: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            return null;
        }

        #region Get BlockGroupDT By Column
        public static bool GetBlockGroupsByCol(BlockGroupColumns col, string value, out string[][] table)
        {
            string cmd = " SELECT " + " * " + " FROM " + TABLE_NAME;
            if (col != BlockGroupColumns.All)
            {
                // The enum member's name is used as the column name and as the EcsField key, so it
                // has to match a bracketed constant for its value to be escaped.
                string colName = DTUtil.GetEnumName(typeof(BlockGroupColumns), col);
                cmd += " WHERE " + colName + " = " + EcsField(colName, value);
            }
            return _dBProvider.DARetrieve(cmd, out table);
        }
        #endregion

        #region Insert
        public static bool Insert(string[] data)
        {
            // data[0] through data[5] map positionally to the six columns, so the array needs at
            // least six entries.
            string cmd = " INSERT  INTO "

                + TABLE_NAME + "(" + string.Format("{0}, {1}, {2}, {3}, {4}, {5}",
                ID, NAME, CODE, PRINTEDNAME, STATUS, DESCRIPTION)

              + ") VALUES (" + string.Format("{0}, {1}, {2}, {3}, {4}, {5}",
              EcsField(ID, data[0]), EcsField(NAME, data[1]), EcsField(CODE, data[2]),
              EcsField(PRINTEDNAME, data[3]), EcsField(STATUS, data[4]), EcsField(DESCRIPTION, data[5]))
            + ")";

            return _dBProvider.DAQuery(cmd);
        }
        #endregion

        #region UpdateByID
        public static bool UpdateByID(string iD, string[] data)
        {
            // data[0] is ignored here, and the row to change is selected by the separate iD
            // argument.
            string cmd = " UPDATE " + TABLE_NAME + " SET "

            + string.Format("[Name] = {0} , [Code] = {1} , [PrintedName] = {2} , [Status] = {3} , [Description] = {4}",
            EcsField(NAME, data[1]), EcsField(CODE, data[2]), EcsField(PRINTEDNAME, data[3]),
            EcsField(STATUS, data[4]), EcsField(DESCRIPTION, data[5])) + " WHERE " + " [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(cmd);
        }
        #endregion

        #region DeleteByID
        public static bool DeleteByID(string iD)
        {
            string cmd = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + " [ID] = " + EcsField(ID, iD); ;
            return _dBProvider.DAQuery(cmd);
        }
        #endregion

        #region Search
        /// <summary>
        /// Each filter with a non-empty DefaultValue becomes Name + Code + escaped value, where
        /// Code supplies the operator. For example, Name "Code", Code "=" and value "A1" gives
        /// Code= plus the escaped A1, followed by " AND ".
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string paginatedCmd = " SELECT " + " * " + " FROM " + TABLE_NAME;
            string parameter = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        parameter = parameter + filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        parameter += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(parameter))
            {
                // Dropping the last four characters removes "AND " and leaves a harmless trailing
                // space; if no filter had a value, no WHERE clause is added.
                paginatedCmd = paginatedCmd + " WHERE " + parameter.Substring(0, parameter.Length - 4);
            }
            _dBProvider.DARetrieve(paginatedCmd, out table);
        }
        public static bool Search(string txt, out string[][] table)
        {
            string paginatedCmd = " SELECT " + " * " + " FROM " + TABLE_NAME;
            // The appended % makes this a prefix match, so "AB" finds names or codes starting with
            // AB.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            paginatedCmd += " WHERE " + string.Format(" {0} like {1} ", NAME, txt)
                + string.Format(" OR {0} like {1} ", CODE, txt);
            return _dBProvider.DARetrieve(paginatedCmd, out table);
        }
        #endregion

        #endregion
    }
}
