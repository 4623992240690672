/*
 * Builds SQL for the Playlist table and runs it through a shared DBAccess instance, escaping each
 * value by column type in EcsField. Rows are passed as string arrays in the order ID, FileName,
 * OnAir, In, Out, Duration, Note, DatePlaylist. Besides CRUD and filter search, GetID reads the
 * last identity value generated on the connection.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using System.Data.SqlClient;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;
namespace TVAMS.DataTranslationServices.DT
{
    public class PlaylistDT
    {
        #region Static and Constant Variable
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        private const string TABLE_NAME = "[Playlist]";
        private const string ID = "[ID]";
        private const string FILENAME = "[FileName]";
        private const string ONAIR = "[OnAir]";
        private const string IN = "[In]";
        private const string OUT = "[Out]";
        private const string DURATION = "[Duration]";
        private const string NOTE = "[Note]";
        private const string DATEPLAYLIST = "[DatePlaylist]";

        /// <summary>
        /// All columns except ID accept null. OnAir, In, Out and Duration are escaped as ANSI
        /// strings, not as times.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case FILENAME: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case ONAIR: return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.Able);
                case IN: return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.Able);
                case OUT: return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.Able);
                case DURATION: return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.Able);
                case NOTE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case DATEPLAYLIST: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able);
                default: return null;
            }
        }

        #region Get PlaylistDT By Column
        public static bool GetPlaylistsByCol(PlaylistColumns col, string value, out string[][] table)
        {
            string cmd = " SELECT " + " * " + " FROM " + TABLE_NAME;
            if (col != PlaylistColumns.All)
            {
                string colName = DTUtil.GetEnumName(typeof(PlaylistColumns), col);
                cmd += " WHERE " + colName + " = " + EcsField(colName, value);
            }
            return _dBProvider.DARetrieve(cmd, out table);
        }
        #endregion

        #region Get ID
        public static bool GetID(out string[][] table)
        {
            // @@IDENTITY returns the last identity value generated on the current connection, so
            // the result is meaningful only when the same connection ran the preceding insert.
            string cmd = "Select @@IDENTITY";
            return _dBProvider.DARetrieve(cmd, out table);
        }
        #endregion
        #region Insert
        public static bool Insert(string[] data)
        {

            // Placeholder {6} comes first in both lists, so ID leads: [ID], [FileName] ...
            // [Note],[DatePlaylist]. Keep both format strings identical so columns and values stay
            // aligned.
            string cmd = " INSERT  INTO "

                + TABLE_NAME + "(" + string.Format("{6}, {0}, {1}, {2}, {3}, {4}, {5},{7}",
                FILENAME, ONAIR, IN, OUT, DURATION, NOTE, ID, DATEPLAYLIST) +

              ") VALUES (" + string.Format("{6}, {0}, {1}, {2}, {3}, {4}, {5},{7}",
              EcsField(FILENAME, data[1]), EcsField(ONAIR, data[2]), EcsField(IN, data[3]),
              EcsField(OUT, data[4]), EcsField(DURATION, data[5]), EcsField(NOTE, data[6]),

              EcsField(ID, data[0]), EcsField(DATEPLAYLIST, data[7]))
            + ")";

            return _dBProvider.DAQuery(cmd);
        }
        #endregion
        #region UpdateByID
        public static bool UpdateByID(string iD, string[] data)
        {
            // data[0] is ignored, and the row is chosen by iD, while indexes 1 to 7 supply the
            // other columns.
            string cmd = " UPDATE " + TABLE_NAME + " SET "

            + string.Format("[FileName] = {0} , [OnAir] = {1} , [In] = {2} , [Out] = {3} , [Duration] = {4} , [Note] = {5}" + " , [DatePlaylist] = {6}",
            EcsField(FILENAME, data[1]), EcsField(ONAIR, data[2]), EcsField(IN, data[3]),
           EcsField(OUT, data[4]), EcsField(DURATION, data[5]), EcsField(NOTE, data[6]),
            EcsField(DATEPLAYLIST, data[7])) + " WHERE " + " [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(cmd);
        }
        #endregion
        #region DeleteByID
        public static bool DeleteByID(string iD)
        {
            string cmd = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + " [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(cmd);
        }
        #endregion
        #region Search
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
                        // The filter Name is wrapped in brackets only for the EcsField lookup and
                        // is written unbracketed into the SQL, with Code supplying the operator.
                        parameter = parameter + filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        parameter += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(parameter))
            {
                // Trimming four characters removes the trailing "AND " from the last filter.
                paginatedCmd = paginatedCmd + " WHERE " + parameter.Substring(0, parameter.Length - 4);
            }
            _dBProvider.DARetrieve(paginatedCmd, out table);
        }
        #endregion
        #endregion
    }
}
