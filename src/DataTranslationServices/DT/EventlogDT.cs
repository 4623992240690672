/*
 * Reads booked spots for the event log by joining block names through blocks, sub-blocks, slots,
 * spots, book schedulers and tapes to products, counting only spots with status 0, 1 or 4. One
 * query finds bookings for a tape code at a given date and time, the other lists bookings over a
 * date range, each returning date, broadcast time range, tape code, product name, tape name and
 * duration.
 */
using System;

using DataAccessServices;
using DataTranslationServices;

namespace TVAMS.DataTranslationServices.DT
{
    class EventlogDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// Style 14 gives hh:mi:ss:mmm, so nvarchar(5) keeps hh:mi for the shown range and
        /// nvarchar(8) keeps hh:mi:ss for the match. The time is compared as text against the
        /// block's window, widened by five seconds on each side, so it must use the same
        /// zero-padded hh:mm:ss form.
        /// </summary>
        public static bool FindInBooks(string tapeCode, string date, string time, out string[][] table)
        {
            string sQuery = string.Format(@"
                select sp.BookDate, CONVERT(nvarchar(5), bn.StartTime, 14) + ' - ' + CONVERT(nvarchar(5), bn.EndTime, 14)
                    ,t.Code, pd.Name, t.Name, t.Duration
                    from BlockNames bn inner join Block bl on bn.BlockID = bl.ID
                    inner join SubBlock sb on sb.BlockID = bl.ID
                    inner join Slot sl on sl.SubBlockID = sb.ID
                    inner join Spot sp on sp.SlotID = sl.ID
                    inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                    inner join Tape t on t.ID = bs.TapeID
                    inner join Product pd on t.ProductID = pd.ID
                    where sp.Status in (0, 1, 4) 
	                    and t.Code = {0}
	                    and {1} between
                    CONVERT(nvarchar(8), bn.StartTime - '2000-01-01 00:00:05.000', 14) and CONVERT(nvarchar(8), bn.EndTime + '2000-01-01 00:00:05.000', 14)
	                    and {2} = sp.BookDate
                    ", DBVar.EscByVarType(tapeCode, DBVar.Type.DBString), DBVar.EscByVarType(time, DBVar.Type.DBString), DBVar.EscByVarType(date, DBVar.Type.DBDateTime));
            return _dBProvider.DARetrieve(sQuery, out table);
        }

        /// <summary>
        /// Both ends of the BETWEEN are inclusive. Rows are ordered by date, then broadcast time
        /// text, then sub-block order, then spot order within it.
        /// </summary>
        public static bool GetBooks(string from, string to, out string[][] table)
        {
            string sQuery = string.Format(@"
                select sp.BookDate, CONVERT(nvarchar(5), bn.StartTime, 14) + ' - ' + CONVERT(nvarchar(5), bn.EndTime, 14) as BroadcastTime
                    ,t.Code, pd.Name, t.Name, t.Duration
                    from BlockNames bn inner join Block bl on bn.BlockID = bl.ID
                    inner join SubBlock sb on sb.BlockID = bl.ID
                    inner join Slot sl on sl.SubBlockID = sb.ID
                    inner join Spot sp on sp.SlotID = sl.ID
                    inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                    inner join Tape t on t.ID = bs.TapeID
                    inner join Product pd on t.ProductID = pd.ID
                    where sp.Status in (0, 1, 4) 
	                    and sp.BookDate between {0} and {1}
                    order by sp.BookDate, BroadcastTime, sb.[Order], sp.Ord
                    ", DBVar.EscByVarType(from, DBVar.Type.DBDateTime), DBVar.EscByVarType(to, DBVar.Type.DBDateTime));
            return _dBProvider.DARetrieve(sQuery, out table);
        }
    }
}
