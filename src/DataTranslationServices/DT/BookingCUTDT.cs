/*
 * Reads the cut list for one channel with a two-step T-SQL batch. The first step stages each
 * sub-block with its block, day session and the block's newest name entry in a table variable. The
 * second step returns name, printed name, cut, a constant empty fourth column and the time window,
 * grouped to collapse repeats and ordered by time, block and cut order.
 */
using System;
using System.Linq;


namespace TVAMS.DataTranslationServices.DT
{
    internal class BookingCUTDT 
    {
        private static global::DataAccessServices.DBAccess _dBProvider = global::DataAccessServices.DBAccess.CreateInstance();

        public static bool GetList(out string[][] table, Guid chanelID)
        {
            // Both the sub-block and the block must have status 2. The NOT EXISTS keeps only the
            // BlockNames row with the latest StartDate for each block. CONVERT style 14 cut to
            // five characters gives hh:mi, so a name row running from 06:30 to 07:00 yields
            // "06:30-07:00".
            string cmd = string.Format(@"
                            declare @temp table(name nvarchar(255), PrintedName nvarchar(255), cut nvarCHAR(255), 
	starttime datetime , blockCode nvarchar(255), cutOrder int, cutName nvarchar(255)
	, daytime nvarchar(255))
                            insert @temp(name, PrintedName, cut, starttime, blockcode, cutorder, cutName, daytime)
 SELECT ds.Name, sb.PrintedName, sb.Name, max(bn.StartTime), bl.Code, sb.[Order], sb.Name, CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) [Time]
                from SubBlock sb inner join Block bl on sb.BlockID = bl.ID
                inner join DaySession ds on bl.DaySessionID = ds.ID
                inner join BlockNames bn on bn.BlockID = bl.ID
            where sb.Status = 2 and bl.Status = 2 and (bl.ChanelID = {0})
                and not exists (select * from BlockNames bn1 where bn1.BlockID = bn.BlockID and bn1.StartDate > bn.StartDate)
                group by ds.StartTime, ds.Name, bl.Code, bn.StartTime, bn.EndTime, sb.StartTime, sb.Name, sb.PrintedName, sb.[Order]
                order by ds.StartTime, bl.Code, sb.StartTime, sb.[Order], sb.Name, sb.PrintedName

SELECT name, PrintedName, cut, '', daytime FROM @temp
group by daytime, starttime, blockCode, cutOrder, cut, PrintedName, name
ORDER BY daytime, starttime, blockCode, cutOrder, cut
                ", global::DataAccessServices.DBVar.EscByVarType(chanelID.ToString(), global::DataAccessServices.DBVar.Type.DBGuid));
            // DARetrieve fills table with the rows of the final SELECT, and its bool is returned
            // unchanged.
            return _dBProvider.DARetrieve(cmd, out table);
        }
    }
}
