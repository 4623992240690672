/*
 * Builds SQL text for the [Spot] table and runs it through one shared DBAccess instance. COLUMNS
 * gives the nineteen columns in the fixed order that callers use for the string[] data array, and
 * Insert and UpdateColumns both read data by those positions. EcsField escapes each value by its
 * column type. Several partial updates differ only in which positions they write. The remaining
 * queries select spots by slot, date, booking schedule or sub block, count or sum them, or join
 * them to booking, GRP and block tables, and most of them keep only the statuses listed in
 * ACTIVE_STATUS.
 */
using System;
using System.Data;
using DataAccessServices;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    public class SpotDT
    {
        #region Fields Define

        /// <summary>
        /// Created once when the type initializes and shared by every static method here.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        private const string TABLE_NAME = "[Spot]";
        private const string ID = "[ID]";
        private const string BOOKSCHEUDLERID = "[BookScheudlerID]";
        private const string SLOTID = "[SlotID]";
        private const string BOOKDATE = "[BookDate]";
        private const string POSITION = "[Position]";
        private const string ORD = "[Ord]";
        private const string NOTE = "[Note]";
        private const string AMOUNT = "[Amount]";
        private const string PRIORITYAMOUNT = "[PriorityAmount]";
        private const string ISBROADCAST = "[IsBroadcast]";
        private const string STATUS = "[Status]";
        private const string SCHEDULETIME = "[ScheduleTime]";
        private const string BROADCASTTIME = "[BroadcastTime]";
        private const string POLICTY = "[Policty]";
        private const string PRIORITY = "[Priority]";
        private const string PENDING = "[Pending]";
        private const string GPRP = "[GPRP]";
        private const string CUTSPLITID = "[CUTSplitID]";
        private const string COLOR = "[Color]";
        /// <summary>
        /// Position in this array is the index into data used by Insert and UpdateColumns: 0 ID, 1
        /// BookScheudlerID, 2 SlotID, 3 BookDate, 4 Position, 5 Ord, 6 Note, 7 Amount, 8
        /// PriorityAmount, 9 IsBroadcast, 10 Status, 11 ScheduleTime, 12 BroadcastTime, 13 Policty,
        /// 14 Priority, 15 Pending, 16 GPRP, 17 CUTSplitID, 18 Color. Reordering it changes what
        /// every index-based update writes.
        /// </summary>
        private static readonly string[] COLUMNS =
        {
            ID, BOOKSCHEUDLERID, SLOTID, BOOKDATE, POSITION, ORD, NOTE, AMOUNT, PRIORITYAMOUNT, ISBROADCAST,
            STATUS, SCHEDULETIME, BROADCASTTIME, POLICTY, PRIORITY, PENDING, GPRP, CUTSPLITID, COLOR
        };

        /// <summary>
        /// Status values of a booked (active) spot: normal, late, compensated.
        /// </summary>
        private const string ACTIVE_STATUS = " [Status] in (0, 1, 4) ";

        #endregion

        #region Data Services

        /// <summary>
        /// Matches by bracketed column name. CUTSplitID and Color are the only columns escaped as
        /// nullable; all the others are non-nullable. Position is escaped as a fixed-length ANSI
        /// string and IsBroadcast and Pending as booleans. Any other name falls through to null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case BOOKSCHEUDLERID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case SLOTID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case BOOKDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case POSITION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiStringFixedLength, DBVar.DBNull.NotAble);
                case ORD:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case NOTE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case AMOUNT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case PRIORITYAMOUNT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case ISBROADCAST:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case SCHEDULETIME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case BROADCASTTIME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case POLICTY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case PRIORITY:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case PENDING:
                    return DBVar.EscByVarType(value, DBVar.Type.DBBoolean, DBVar.DBNull.NotAble);
                case GPRP:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                case CUTSPLITID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case COLOR:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
            }
            return null;
        }

        public static bool GetSpotsByCol(SpotColumns col, string value, out string[][] table)
        {
            // The enum name chosen below is used both as the WHERE column and as the EcsField key,
            // so it is escaped only when it matches a bracketed constant.
            string SQL = " SELECT " + "  *" + "  FROM [Spot]";
            if (col != SpotColumns.All)
            {
                string tmp = DTUtil.GetEnumName(typeof(SpotColumns), col);
                SQL += " WHERE " + tmp + " = " + EcsField(tmp, value);
            }
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool Insert(string[] data)
        {
            // data needs nineteen entries, indexed in the order of COLUMNS; fewer entries throw
            // IndexOutOfRangeException before the statement runs.
            string SQL = " INSERT"
                       + "  INTO [Spot]"
                       + "("
                       + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}, {18}",
                                     ID, BOOKSCHEUDLERID, SLOTID, BOOKDATE, POSITION, ORD, NOTE, AMOUNT, PRIORITYAMOUNT, ISBROADCAST, STATUS, SCHEDULETIME, BROADCASTTIME, POLICTY, PRIORITY, PENDING, GPRP, CUTSPLITID, COLOR)
                       + ") VALUES ("
                       + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}, {18}",
                                     EcsField(ID, data[0]),
                                     EcsField(BOOKSCHEUDLERID, data[1]),
                                     EcsField(SLOTID, data[2]),
                                     EcsField(BOOKDATE, data[3]),
                                     EcsField(POSITION, data[4]),
                                     EcsField(ORD, data[5]),
                                     EcsField(NOTE, data[6]),
                                     EcsField(AMOUNT, data[7]),
                                     EcsField(PRIORITYAMOUNT, data[8]),
                                     EcsField(ISBROADCAST, data[9]),
                                     EcsField(STATUS, data[10]),
                                     EcsField(SCHEDULETIME, data[11]),
                                     EcsField(BROADCASTTIME, data[12]),
                                     EcsField(POLICTY, data[13]),
                                     EcsField(PRIORITY, data[14]),
                                     EcsField(PENDING, data[15]),
                                     EcsField(GPRP, data[16]),
                                     EcsField(CUTSPLITID, data[17]),
                                     EcsField(COLOR, data[18]))
                       + ")";
            return _dBProvider.DAQuery(SQL);
        }

        /// <summary>
        /// Writes every column but the ID.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            // Index 0 is skipped because the row is found by iD, so data[0] is never read, while
            // indexes 1 to 18 are.
            return UpdateColumns(iD, data, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18);
        }

        /// <summary>
        /// Writes every column, the booking schedule included (used when a spot moves to another
        /// booking schedule with its new prices).
        /// </summary>
        public static bool UpdateSpotInfoAndPriceByID(string iD, string[] data)
        {
            // Produces the same statement as UpdateByID, so both write BookScheudlerID and
            // BookDate as well.
            return UpdateByID(iD, data);
        }

        /// <summary>
        /// Writes everything but the booking schedule and the book date, which may not change here.
        /// </summary>
        public static bool UpdateSpotInfo(string iD, string[] data)
        {
            // Leaves out indexes 0, 1 and 3, so ID, BookScheudlerID and BookDate keep their stored
            // values.
            return UpdateColumns(iD, data, 2, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18);
        }

        /// <summary>
        /// Writes the price, policy and note fields, not the slot, position or order.
        /// </summary>
        public static bool UpdatePolicy(string iD, string[] data)
        {
            // Besides Amount, PriorityAmount and Note, this also writes Status, ScheduleTime,
            // Policty, Priority, GPRP, CUTSplitID and Color. BookDate, IsBroadcast, BroadcastTime
            // and Pending are left as they are. The SET list order 7, 8, 6 has no effect on the
            // result.
            return UpdateColumns(iD, data, 7, 8, 6, 10, 11, 13, 14, 16, 17, 18);
        }

        /// <summary>
        /// Writes the columns at the given indexes of data (SpotColumns order) to the spot with
        /// this ID, in the order given.
        /// </summary>
        private static bool UpdateColumns(string iD, string[] data, params int[] indexes)
        {
            // One "column = value" text per index. For example, indexes (5) with data[5] "3" give
            // " UPDATE [Spot] SET [Ord] = " followed by the escaped 3 and the ID condition. An
            // index above 18 throws on COLUMNS, and data must reach every index given.
            string[] sets = new string[indexes.Length];
            for (int i = 0; i < indexes.Length; i++)
            {
                string col = COLUMNS[indexes[i]];
                sets[i] = col + " = " + EcsField(col, data[indexes[i]]);
            }
            // Pieces are joined with " , "; each value was escaped for its own column by EcsField.
            string SQL = " UPDATE [Spot] SET " + string.Join(" , ", sets) + " WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(SQL);
        }

        public static bool UpdateOrd(string iD, string ord)
        {
            string SQL = " UPDATE [Spot]"
                       + " SET [Ord] = " + EcsField(ORD, ord)
                       + " WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(SQL);
        }

        /// <summary>
        /// Stores the rating of an imported spot: GPRP, and the gross amount as its Amount.
        /// </summary>
        public static bool UpdateGPRP(string iD, string gprp, string gross)
        {
            // Both values are set in one statement, so GPRP and Amount of the row change together;
            // gross goes into [Amount], escaped as decimal.
            string SQL = " UPDATE [Spot]"
                       + " SET [GPRP] = " + EcsField(GPRP, gprp)
                       + " , [Amount] = " + EcsField(AMOUNT, gross)
                       + " WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(SQL);
        }

        public static bool UpdateBroadcastStatus(string iD, string status)
        {
            // status is escaped as a boolean for [IsBroadcast], not as the Int16 [Status] column.
            string SQL = " UPDATE [Spot]"
                       + " SET [IsBroadcast] = " + EcsField(ISBROADCAST, status)
                       + " WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(SQL);
        }

        public static bool DeleteByID(string iD)
        {
            string SQL = " DELETE "
                       + "  FROM [Spot]"
                       + " WHERE "
                       + "[ID] = "
                       + EcsField(ID, iD);

            return _dBProvider.DAQuery(SQL);
        }

        #endregion

        #region User-Defined

        public static bool GetSpotBySlotIDAndDate(string slotID, string bookDate, out string[][] table)
        {
            // Returns spots of every status, not only those in ACTIVE_STATUS, ordered by Ord
            // within the slot and day.
            string SQL = " SELECT * FROM [Spot]"
                       + " WHERE [SlotID] = " + EcsField(SLOTID, slotID)
                       + " AND [BookDate] = " + EcsField(BOOKDATE, bookDate)
                       + " ORDER BY [Ord]";
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool GetSpotBySlotIDAndDate(string slotID, string bookDate, string bookID, out string[][] table)
        {
            // Narrows the slot-and-day lookup to one booking schedule; again no status filter is
            // applied.
            string SQL = " SELECT * FROM [Spot]"
                       + " WHERE [SlotID] = " + EcsField(SLOTID, slotID)
                       + " AND [BookDate] = " + EcsField(BOOKDATE, bookDate)
                       + " AND [BookScheudlerID] = " + EcsField(BOOKSCHEUDLERID, bookID)
                       + " ORDER BY [Ord]";
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool GetSpotBySlotIDFromDateToDate(string slotID, string startDate, string endDate, out string[][] table)
        {
            // Both date bounds are inclusive; rows are ordered by day first, then Ord within each
            // day.
            string SQL = " SELECT * FROM [Spot]"
                       + " WHERE [SlotID] = " + EcsField(SLOTID, slotID)
                       + " AND [BookDate] >= " + EcsField(BOOKDATE, startDate)
                       + " AND [BookDate] <= " + EcsField(BOOKDATE, endDate)
                       + " ORDER BY [BookDate], [Ord]";
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool GetSpotBySlotAndBook(string slotID, string bookID, out string[][] table)
        {
            string SQL = " SELECT * FROM [Spot]"
                       + " WHERE [SlotID] = " + EcsField(SLOTID, slotID)
                       + " AND [BookScheudlerID] = " + EcsField(BOOKSCHEUDLERID, bookID)
                       + " ORDER BY [BookDate], [Ord]";
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool GetBookedSpotsInSlotByDateOrder(string slotID, string bookDate, out string[][] table)
        {
            // ACTIVE_STATUS starts and ends with a space, so it can follow " AND" directly in the
            // SQL text.
            string SQL = " SELECT * FROM [Spot]"
                       + " WHERE [SlotID] = " + EcsField(SLOTID, slotID)
                       + " AND [BookDate] = " + EcsField(BOOKDATE, bookDate)
                       + " AND" + ACTIVE_STATUS
                       + " ORDER BY [Ord]";
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool GetBookedSpotsNumInSlotByDate(string slotID, string bookDate, out string[][] table)
        {
            // COUNT(*) yields a single row with a single value: the number of active spots in that
            // slot on that day, 0 when none.
            string SQL = " SELECT COUNT(*) FROM [Spot]"
                       + " WHERE [SlotID] = " + EcsField(SLOTID, slotID)
                       + " AND [BookDate] = " + EcsField(BOOKDATE, bookDate)
                       + " AND" + ACTIVE_STATUS;
            return _dBProvider.DARetrieve(SQL, out table);
        }

        /// <summary>
        /// Spots of a booking schedule in the sub block with the given name.
        /// </summary>
        public static bool GetSpotBySubOfBook(string subName, string bookID, out string[][] table)
        {
            // subName is escaped with the plain string overload because it is a SubBlock column,
            // not a Spot column. The joins go from spot to slot to sub block, so only spots whose
            // slot links to a sub block of that name are returned, in any status.
            string SQL = string.Format(@"
                select sp.* from Spot sp
                inner join Slot s on sp.SlotID = s.ID
                inner join SubBlock sb on s.SubBlockID = sb.ID
                where sb.Name = {0} and sp.BookScheudlerID = {1}
                order by sp.BookDate, sp.Ord",
                DBVar.EscByVarType(subName, DBVar.Type.DBString),
                EcsField(BOOKSCHEUDLERID, bookID));
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool GetSpotsOfBookSch(string bookID, out string[][] table)
        {
            string SQL = " SELECT * FROM [Spot]"
                       + " WHERE [BookScheudlerID] = " + EcsField(BOOKSCHEUDLERID, bookID)
                       + " ORDER BY [BookDate], [Ord]";
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool GetSpotFromDateToDateOfBook(string bookID, string fromDate, string toDate, out string[][] table)
        {
            string SQL = " SELECT * FROM [Spot]"
                       + " WHERE [BookScheudlerID] = " + EcsField(BOOKSCHEUDLERID, bookID)
                       + " AND [BookDate] >= " + EcsField(BOOKDATE, fromDate)
                       + " AND [BookDate] <= " + EcsField(BOOKDATE, toDate)
                       + " ORDER BY [BookDate], [Ord]";
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool GetSpotNumberOfBookSch(string bookID, out string[][] table)
        {
            // Counts only active spots, while GetSpotsOfBookSch returns spots of every status for
            // the same schedule.
            string SQL = " SELECT COUNT(*) FROM [Spot]"
                       + " WHERE [BookScheudlerID] = " + EcsField(BOOKSCHEUDLERID, bookID)
                       + " AND" + ACTIVE_STATUS;
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool GetPrioritySpotNumber(string bookID, out string[][] table)
        {
            // Active spots whose Position is anything but 'A' are counted as priority spots.
            string SQL = " SELECT COUNT(*) FROM [Spot]"
                       + " WHERE [BookScheudlerID] = " + EcsField(BOOKSCHEUDLERID, bookID)
                       + " AND [Position] <> 'A'"
                       + " AND" + ACTIVE_STATUS;
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool GetValueOfBook(string bookID, out string[][] table)
        {
            // SQL SUM over no matching rows gives NULL rather than 0, so a schedule with no active
            // spots returns an empty value here.
            string SQL = " SELECT SUM([Amount]) FROM [Spot]"
                       + " WHERE [BookScheudlerID] = " + EcsField(BOOKSCHEUDLERID, bookID)
                       + " AND" + ACTIVE_STATUS;
            return _dBProvider.DARetrieve(SQL, out table);
        }

        public static bool GetPriorityValueOfBook(string bookID, out string[][] table)
        {
            // Same active-status filter as GetValueOfBook, summing PriorityAmount instead; NULL
            // again when no spot matches.
            string SQL = " SELECT SUM([PriorityAmount]) FROM [Spot]"
                       + " WHERE [BookScheudlerID] = " + EcsField(BOOKSCHEUDLERID, bookID)
                       + " AND" + ACTIVE_STATUS;
            return _dBProvider.DARetrieve(SQL, out table);
        }

        /// <summary>
        /// Booked spots of GRP booking schedules on a date, in the sub block named cut, for the
        /// tape campaign and the GRP's market and target.
        /// </summary>
        public static bool FindSpotBookGRPInCUT(string date, string cut, string campaign, string market, string target, out string[][] table)
        {
            // The inner joins drop any spot whose schedule has no tape or GRP, or whose slot has
            // no sub block. The status list repeats ACTIVE_STATUS with the sp alias, so a change
            // to the active set must be made here too.
            string SQL = string.Format(@"
                select sp.* from Spot sp
                inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                inner join Tape t on bs.TapeID = t.ID
                inner join GRP g on bs.GRPID = g.ID
                inner join Market m on g.MarketID = m.ID
                inner join Target tg on g.TargetID = tg.ID
                inner join Slot s on sp.SlotID = s.ID
                inner join SubBlock sb on s.SubBlockID = sb.ID
                where sp.BookDate = {0} and sb.Name = {1} and t.Campaign = {2} and m.Name = {3} and tg.Name = {4}
                and sp.Status in (0, 1, 4)
                order by sp.Ord",
                EcsField(BOOKDATE, date),
                DBVar.EscByVarType(cut, DBVar.Type.DBString),
                DBVar.EscByVarType(campaign, DBVar.Type.DBString),
                DBVar.EscByVarType(market, DBVar.Type.DBString),
                DBVar.EscByVarType(target, DBVar.Type.DBString));
            return _dBProvider.DARetrieve(SQL, out table);
        }

        /// <summary>
        /// Booked spots of GRP booking schedules between two dates.
        /// </summary>
        public static bool GetGRPSpotsOfMonth(string startDay, string lastDay, out string[][] table)
        {
            // GRPID is not null keeps only GRP booking schedules; both days are inclusive. The
            // status list is a second inline copy of ACTIVE_STATUS.
            string SQL = string.Format(@"
                select sp.* from Spot sp
                inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                where bs.GRPID is not null and sp.BookDate >= {0} and sp.BookDate <= {1}
                and sp.Status in (0, 1, 4)
                order by sp.BookDate, sp.Ord",
                EcsField(BOOKDATE, startDay),
                EcsField(BOOKDATE, lastDay));
            return _dBProvider.DARetrieve(SQL, out table);
        }

        /// <summary>
        /// Forecast spots of a GRP booking schedule: those booked while waiting for approval
        /// (status 3).
        /// </summary>
        public static bool GetForecastGRPSpot(string bookID, out string[][] table)
        {
            // Status 3 lies outside ACTIVE_STATUS, so these spots are left out of every count and
            // sum above.
            string SQL = " SELECT * FROM [Spot]"
                       + " WHERE [BookScheudlerID] = " + EcsField(BOOKSCHEUDLERID, bookID)
                       + " AND [Status] = 3"
                       + " ORDER BY [BookDate], [Ord]";
            return _dBProvider.DARetrieve(SQL, out table);
        }

        /// <summary>
        /// Spots of a GRP booking schedule in its delivery CUT.
        /// </summary>
        public static bool GetDeGRPSpot(string bookID, string cut, out string[][] table)
        {
            // The argument order is swapped to match GetSpotBySubOfBook; the plan variant below
            // runs the same query, so only the cut name passed in tells delivery from plan.
            return GetSpotBySubOfBook(cut, bookID, out table);
        }

        /// <summary>
        /// Spots of a GRP booking schedule in its plan CUT.
        /// </summary>
        public static bool GetPlanGRPSpot(string bookID, string cut, out string[][] table)
        {
            // Identical query to GetDeGRPSpot; the caller's cut name alone decides which sub block
            // is read.
            return GetSpotBySubOfBook(cut, bookID, out table);
        }

        /// <summary>
        /// The spots of a booking schedule between two dates, with their booking, contract,
        /// tape and block columns.
        /// </summary>
        public static DataSet GetData(DateTime from, DateTime to, Guid bookID, Guid userID)
        {
            // Reads from the vwBooking view, filtered by BS_ID and an inclusive SP_BookDate range.
            // DateTime.ToString() follows the current culture's format, so that is the text handed
            // to EcsField for the date escaping.
            string SQL = string.Format(@"
                select * from vwBooking b
                where b.BS_ID = {0} and b.SP_BookDate >= {1} and b.SP_BookDate <= {2}
                order by b.SP_BookDate, b.SP_Ord",
                EcsField(BOOKSCHEUDLERID, bookID.ToString()),
                EcsField(BOOKDATE, from.ToString()),
                EcsField(BOOKDATE, to.ToString()));
            DataSet ds;
            // The outcome of ExecuteQuery is not checked; the DataSet it sets is returned as is.
            _dBProvider.ExecuteQuery(SQL, out ds);
            return ds;
        }

        #endregion
    }
}
