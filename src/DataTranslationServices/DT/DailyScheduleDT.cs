/*
 * Builds and runs SQL for the [DailySchedule] table through a shared DBAccess instance. It covers
 * lookup by one column, lookup by channel and day, insert, update and delete by ID, and a filter
 * search. Values are escaped through EcsField, which chooses the DBVar type from the bracketed
 * column name. Row data is a positional string array ordered as in Insert's column list, and
 * results come back as a jagged string array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class DailyScheduleDT
    {
        #region Declare variable
        /// <summary>
        /// Created once when the class is first used and shared by all its static methods.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        #endregion
        #region Table - Column
        private const string TABLE_NAME = "[DailySchedule]";
        private const string ID = "[ID]";
        private const string CHANELID = "[ChanelID]";
        private const string DATE = "[Date]";
        private const string STATUS = "[Status]";
        private const string DESCRIPTION = "[Description]";
        private const string TOTALSPOT = "[TotalSpot]";
        private const string TOTALDURATION = "[TotalDuration]";

        #endregion

        #region Retrieve
        /// <summary>
        /// Description is the only column escaped with DBNull.Able; all the others use NotAble.
        /// Unknown names, including unbracketed ones, return null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CHANELID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case DATE: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case STATUS: return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case DESCRIPTION: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case TOTALSPOT: return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case TOTALDURATION: return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                default: return null;                
            }
        }

        /// <summary>
        /// DailyScheduleColumns.All returns every row. Any other member's enum name becomes the
        /// column, compared with = to the escaped value.
        /// </summary>
        public static bool GetDailyScheduleByCol(DailyScheduleColumns col, string value, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;

            if (col != DailyScheduleColumns.All)
            {
                string sCol = DTUtil.GetEnumName(typeof(DailyScheduleColumns), col);
                sSql += @" WHERE " + sCol + @" = " + EcsField(sCol, value);
            }

            return _dBProvider.DARetrieve(sSql, out table);
        }

        /// <summary>
        /// This method is internal, so only code in this assembly can call it. The date goes
        /// through ToShortDateString, which drops the time of day and uses the current culture's
        /// short date pattern before DBVar escapes the text as a date-time.
        /// </summary>
        internal static bool GetDailyScheduleByChanel(string chanelID, DateTime date, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;

            sSql += @" WHERE " + CHANELID + @" = " + EcsField(CHANELID, chanelID);
            sSql += @" AND " + DATE + @" = " + EcsField(DATE, date.ToShortDateString());


            return _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion

        #region Delete - Insert - Update
        /// <summary>
        /// data positions are 0 ID, 1 ChanelID, 2 Date, 3 Status, 4 Description, 5 TotalSpot and 6
        /// TotalDuration. A shorter array throws before any SQL is built.
        /// </summary>
        public static bool Insert(string[] data)
        {
            string sSql = @" INSERT  INTO " + TABLE_NAME + @"(" +
                string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}", ID, CHANELID, DATE, STATUS, DESCRIPTION, TOTALSPOT, TOTALDURATION) +
                @") VALUES (" + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}", EcsField(ID ,           data[0]), EcsField(CHANELID ,           data[1]), EcsField(DATE ,           data[2]), EcsField(STATUS ,           data[3]), EcsField(DESCRIPTION ,           data[4]), EcsField(TOTALSPOT ,           data[5]), EcsField(TOTALDURATION ,           data[6]))   +
                ")";


            return _dBProvider.DAQuery(sSql);
        }

        /// <summary>
        /// data[0] is ignored: the iD argument picks the row, and the ID column itself is not
        /// updated.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string sSql = @" UPDATE " + TABLE_NAME + @" SET " +
                string.Format(@"{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11}", CHANELID,  EcsField(CHANELID ,            data[1]), DATE,  EcsField(DATE ,            data[2]), STATUS,  EcsField(STATUS ,            data[3]), DESCRIPTION,  EcsField(DESCRIPTION ,            data[4]), TOTALSPOT,  EcsField(TOTALSPOT ,            data[5]), TOTALDURATION,  EcsField(TOTALDURATION ,            data[6]))   +
                @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }

        public static bool DeleteByID(string iD)
        {
            string sSql = @" DELETE  FROM " + TABLE_NAME + @" WHERE " + ID + @" = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sSql);
        }
        #endregion

        /// <summary>
        /// Search 
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        #region Search

        public static void Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            string sSql = @" SELECT  *  FROM " + TABLE_NAME;
            string sWhere = "";

            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Name, Code and the escaped value are joined with no spaces and no
                        // brackets around Name, so Code carries the operator text. For example,
                        // Name "Status" with Code "=" gives "Status=" followed by the escaped
                        // value. An unknown Name makes EcsField return null, which concatenates as
                        // an empty string.
                        sWhere += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        sWhere += @" AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(sWhere))
            {
                // Cuts four characters off the final " AND ", which leaves one trailing space.
                sSql += " WHERE " + sWhere.Substring(0, sWhere.Length - 4);
            }

            // Callers get only table here, because the bool from DARetrieve is not returned.
            _dBProvider.DARetrieve(sSql, out table);
        }
        #endregion
    }
}
