/*
 * Builds SQL for the DailySchedule table and for spot bookings per date, running it through a
 * shared DBAccess instance. Column values are escaped per column by EcsField before being
 * concatenated in. The listing queries left-join a per-BookDate aggregate of spot count and summed
 * tape duration, counting only spots whose Status is 0, 1 or 4. Extra helpers sum booked duration
 * or count spots for one date, change a day's Status through a channel Code, and set the pending
 * flag on spots.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using System.Data.SqlClient;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;
namespace TVAMS.DataTranslationServices.DT
{
    public class DailyScheduleDT
    {
        #region Static and Constant Variable
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        private const string TABLE_NAME = "[DailySchedule]";
        private const string ID = "[ID]";
        private const string CHANELID = "[ChanelID]";
        private const string DATE = "[Date]";
        private const string STATUS = "[Status]";
        private const string DESCRIPTION = "[Description]";
        private const string TOTALSPOT = "[TotalSpot]";
        private const string TOTALDURATION = "[TotalDuration]";

        /// <summary>
        /// Description, TotalSpot and TotalDuration are passed as nullable, while the other columns
        /// are not. Unknown field names return null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CHANELID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case DATE: return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case STATUS: return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case DESCRIPTION: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
                case TOTALSPOT: return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.Able);
                case TOTALDURATION: return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.Able);
                default: return null;
            }
        }

        #region Get DailyScheduleDT By Column
        public static bool GetDailySchedulesByCol(DailyScheduleColumns col, string value, out string[][] table)
        {
            string cmd = " SELECT " + " * " + " FROM " + TABLE_NAME;
            // The derived table sp adds spot and dur columns per BookDate. Days with no qualifying
            // spots still appear, with null aggregates, because of the left join.
            cmd += @" left join (select count(sp.ID) spot, sum(t.Duration) dur, sp.BookDate
                        from Spot sp
                        left join BookScheduler bs on sp.BookScheudlerID = bs.ID
                        left join [Tape] t on bs.TapeID = t.ID where sp.[Status] in (0, 1, 4) group by sp.BookDate
                        ) sp on sp.BookDate = DailySchedule.[Date]";
            if (col != DailyScheduleColumns.All)
            {
                string colName = DTUtil.GetEnumName(typeof(DailyScheduleColumns), col);
                // The WHERE is appended after the join, so the filter applies to the joined rows.
                cmd += " WHERE " + colName + " = " + EcsField(colName, value);
            }
            return _dBProvider.DARetrieve(cmd, out table);
        }
        #endregion
        #region Insert
        /// <summary>
        /// data holds ID, ChanelID, Date, Status and Description at indexes 0 to 4. The INSERT ...
        /// SELECT ... WHERE NOT EXISTS form adds nothing when that channel already has a row for
        /// that date, which keeps one schedule per channel and day.
        /// </summary>
        public static bool Insert(string[] data)
        {
            // A insert case if not exits a record with [Date] = {2} and [ChanelID] = {1} 
            string cmd = string.Format(@"
                     INSERT  INTO [DailySchedule]([ID], [ChanelID], [Date], [Status], [Description]) 
                     select {0}, {1}, {2}, {3}, {4}
                     where not exists (select id from [DailySchedule] where chanelid = {1} and [date] = {2})",
                EcsField(ID, data[0]), EcsField(CHANELID, data[1]), EcsField(DATE, data[2]),
                EcsField(STATUS, data[3]), EcsField(DESCRIPTION, data[4]));
            return _dBProvider.DAQuery(cmd);
        }
        #endregion
        #region UpdateByID
        public static bool UpdateByID(string iD, string[] data)
        {
            // data[0] is skipped, and the ID comes from the iD argument. TotalSpot and
            // TotalDuration are not written.
            string cmd = " UPDATE " + TABLE_NAME + " SET "

            + string.Format("[ChanelID] = {0} , [Date] = {1} , [Status] = {2} , [Description] = {3}",
            EcsField(CHANELID, data[1]), EcsField(DATE, data[2]), EcsField(STATUS, data[3]), EcsField(DESCRIPTION, data[4])) + " WHERE " + " [ID] = " + EcsField(ID, iD);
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
            // The join has to follow FROM and come before WHERE, so it is appended after the
            // filters are collected but before the WHERE clause is attached.
            paginatedCmd += @" left join (select count(sp.ID) spot, sum(t.Duration) dur, sp.BookDate
                        from Spot sp
                        left join BookScheduler bs on sp.BookScheudlerID = bs.ID
                        left join [Tape] t on bs.TapeID = t.ID where sp.[Status] in (0, 1, 4) group by sp.BookDate
                        ) sp on sp.BookDate = DailySchedule.[Date]";
            if (!string.IsNullOrEmpty(parameter))
            {
                // Removes the final "AND " left by the loop.
                paginatedCmd = paginatedCmd + " WHERE " + parameter.Substring(0, parameter.Length - 4);
            }
            _dBProvider.DARetrieve(paginatedCmd, out table);
        }
        #endregion

        #endregion

        #region UserDefined
        internal static bool GetBookedDurInDate(string Date, string TapeID, out string[][] table)
        {
            // The CASE turns the null SUM of an empty match into 0, so a date with no matching
            // spots returns a single row containing 0.
            string cmdFmt = @"select case when SUM(t.Duration) is null then 0 else SUM(t.Duration) end
                    from Spot sp inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                    inner join Tape t on bs.TapeID = t.ID
                    --inner join AdStyle 
                    where sp.BookDate = {0} and t.ID = {1} and sp.Status in (0, 1, 4)";
            string cmd = string.Format(cmdFmt, DBVar.EscByVarType(Date, DBVar.Type.DBDateTime), DBVar.EscByVarType(TapeID, DBVar.Type.DBGuid));
            return _dBProvider.DARetrieve(cmd, out table);
        }
        /// <summary>
        /// Follows the spot to booking, contract section, contract and customer, summing tape
        /// durations of that customer's qualifying spots on the date.
        /// </summary>
        internal static bool GetBookedDurInDateOfCustomer(string Date, string cusID, out string[][] table)
        {
            string cmdFmt = @"select case when SUM(t.Duration) is null then 0 else SUM(t.Duration) end
                    from Spot sp inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                    inner join Tape t on bs.TapeID = t.ID
                    inner join ContractSection cs on cs.ID = bs.ContractSectionID
                    inner join Contract c on cs.ContractID = c.ID
                    inner join Customer cus on c.CustomerID = cus.ID
                    where sp.BookDate = {0} and cus.ID = {1}  and sp.Status in (0, 1, 4)";
            string cmd = string.Format(cmdFmt, DBVar.EscByVarType(Date, DBVar.Type.DBDateTime), DBVar.EscByVarType(cusID, DBVar.Type.DBGuid));
            return _dBProvider.DARetrieve(cmd, out table);
        }        
        internal static bool GetNumOfSpotInDate(string Date, string TapeID, out string[][] table)
        {
            // Counts spots booked on the date for one tape, matching BookScheduler.TapeID without
            // joining Tape.
            string cmdFmt = @"select case when count(sp.ID) is null then 0 else count(sp.ID) end
                    from Spot sp inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                    where sp.BookDate = {0} and bs.TapeID = {1} and sp.Status in (0, 1, 4)";
            string cmd = string.Format(cmdFmt, DBVar.EscByVarType(Date, DBVar.Type.DBDateTime), DBVar.EscByVarType(TapeID, DBVar.Type.DBGuid));
            return _dBProvider.DARetrieve(cmd, out table);
        }

        /// <summary>
        /// Counts qualifying spots on the date whose tape's AdType has Style 4 and whose slot
        /// belongs to the SubBlock whose ID is CUT.
        /// </summary>
        internal static bool GetGATNumInDateOfCUT(string Date, string CUT, out string[][] table)
        {
            string cmdFmt = @"select case when count(sp.ID) is null then 0 else count(sp.ID) end
                    from Spot sp inner join BookScheduler bs on sp.BookScheudlerID = bs.ID inner join Tape t on bs.TapeID = t.ID
                        inner join AdType at on t.AddTypeID = at.ID
                        INNER JOIN slot sl ON sl.ID = sp.SlotID
                        INNER JOIN dbo.SubBlock sb ON sb.ID = sl.SubBlockID
                    where sp.BookDate = {0} and at.Style = 4 and sp.Status in (0, 1, 4) AND sb.id = {1}";
            string cmd = string.Format(cmdFmt, DBVar.EscByVarType(Date, DBVar.Type.DBDateTime), DBVar.EscByVarType(CUT, DBVar.Type.DBGuid));
            return _dBProvider.DARetrieve(cmd, out table);
        }

        internal static bool LockThisDate(string chanelCode, string p)
        {
            // Status 3 is the value this method writes and UnLockThisDate replaces with 1. The
            // channel is resolved from its Code by the subquery.
            string cmd = string.Format(@"
                UPDATE DailySchedule
                SET Status = 3
                WHERE Date = {0} AND ChanelID = (SELECT ID FROM Chanel WHERE Code = {1})", DBVar.EscByVarType(p, DBVar.Type.DBDateTime), DBVar.EscByVarType(chanelCode, DBVar.Type.DBString));
            return _dBProvider.DAQuery(cmd);
        }

        internal static bool GetDailyScheduleByChanelAndDate(string chanelCode, string date, out string[][] table)
        {
            string cmd = string.Format(@"
                SELECT * FROM DailySchedule
                WHERE Date = {0} AND ChanelID = (SELECT ID FROM Chanel WHERE Code = {1})", DBVar.EscByVarType(date, DBVar.Type.DBDateTime), DBVar.EscByVarType(chanelCode, DBVar.Type.DBString));
            return _dBProvider.DARetrieve(cmd, out table);
        }

        internal static object UnLockThisDate(string chanelCode, string p)
        {
            // Returns DAQuery's bool result typed as object.
            string cmd = string.Format(@"
                UPDATE DailySchedule
                SET Status = 1
                WHERE Date = {0} AND ChanelID = (SELECT ID FROM Chanel WHERE Code = {1})", DBVar.EscByVarType(p, DBVar.Type.DBDateTime), DBVar.EscByVarType(chanelCode, DBVar.Type.DBString));
            return _dBProvider.DAQuery(cmd);
        }

        internal static bool UpdateSpots(string date, bool status, string[] data)
        {           
            // Update spot

            string cmd = string.Format(@"
                Update Spot
                Set pending = {0}
                where BookDate = {1}", DBVar.EscByVarType(status.ToString(), DBVar.Type.DBBool), DBVar.EscByVarType(date, DBVar.Type.DBDateTime));
            return _dBProvider.DAQuery(cmd);
        }
        
        #endregion
    }
}
