/*
 * Reads the daily spot schedule of one channel for one booking date. Each booking is joined to its
 * contract, tape, block, day session, product, category and matching program. Both methods run the
 * same query and ordering, and differ only in the tape style test: one leaves out styles 1, 2 and
 * 3, the other keeps one given style. Both use one static DBAccess and return its success flag
 * together with the rows.
 */
using System;
using DataAccessServices;

namespace TVAMS.DataTranslationServices.DT
{
    class DailySchOrdDT
    {
        private const string TABLE_NAME = "[DaySession]";

        /// <summary>
        /// Created once when the type initialises and used by both queries.
        /// </summary>
        static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// Keeps blocks with status 2, spots with status 0, 1 or 4, the channel whose Code equals
        /// chanel, and rows whose SP_BookDate equals date exactly; tape styles 1, 2 and 3 are
        /// excluded.
        /// </summary>
        public static bool GetDailySch(string chanel, string date, out string[][] table)
        {
            // A booking joins a block row only when its sub-block matches and the book date lies
            // inside the block's date range. The program is a left join on block, on the weekday
            // flag matching S_WeekDay (0 is Sunday, 1 to 6 are Monday to Saturday) and on the date
            // range, so pg.Name is null when none fits. Time takes CONVERT style 14 cut to five
            // characters, e.g. "08:30-09:00". PreOrder is 0 when the note contains OrderVT:, so
            // those spots sort first within one SpotOrd.
            string sql = string.Format(@"
                select bl.BN_StartTime, bl.BN_EndTime, pr.Name, t.T_Campaign, 
            t.AT_Name, pc.Name, ds.Code as [DaySession], bl.B_Code as [Block], bl.SB_Name as [SubBlock], c.C_Code as [Contract], 
	                c.CS_Code as [Section],
	                b.BS_Code as [Book], b.SP_ID as [SpotID], 
	                b.SP_Pending as [Pending], b.SP_Position as [Position], 
	                b.SP_IsBroadcast as [IsBroadcast], b.SP_Note as [SpotNote], b.SP_ScheduleTime as [ScheduleTime],
	                b.SP_BroadcastTime as [BroadcastTime], t.T_Duration as [Duration], b.SP_Ord as [SpotOrd], 
	                t.T_Code as [TapeCode], b.BS_Note as [BookNote], bl.BN_Name, 
                    b.SP_GrossAmount, b.SP_GrossPriorityAmount, b.S_ID,
                    t.AT_Style, t.T_Name, pg.Name, CONVERT(varchar(5), bl.BN_StartTime, 14) + '-' + CONVERT(varchar(5), bl.BN_EndTime, 14) AS [Time],
                    bl.SB_MaxDuration, b.Color, c.CS_CType as CS_CType,
                    case when b.SP_Note like '%OrderVT:%' then 0 else 1 end as [PreOrder]
                from vwBooking b inner join vwContract c 
                on b.BS_ContractSectionID = c.CS_ID inner join vwTape t on b.BS_TapeID = t.T_ID
                inner join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                inner join DaySession ds on bl.B_DaySessionID = ds.ID
                inner join Chanel ch on b.BS_ChanelID = ch.ID
                inner join Product pr on t.P_ID = pr.ID inner join ProductCategory pc on pr.ProductCategoryID = pc.ID
                left join Program pg on pg.BlockID = bl.b_ID and 
									((b.S_WeekDay = 1 and pg.Mo = 1) or 
									(b.S_WeekDay = 2 and pg.Tu = 1) or 
									(b.S_WeekDay = 3 and pg.We = 1) or 
									(b.S_WeekDay = 4 and pg.Th = 1) or 
									(b.S_WeekDay = 5 and pg.Fr = 1) or 
									(b.S_WeekDay = 6 and pg.Sa = 1) or 
									(b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
                where bl.B_Status = 2 and b.SP_Status in (0, 1, 4) and ch.Code = {0} and b.SP_BookDate = {1}  AND t.AT_Style not in (1, 2, 3) 
                --where bl.B_Status = 2 and ch.Code = {0} and b.SP_BookDate = {1}
                order by bl.BN_StartTime, [Time], bl.BN_Name, bl.SB_Order, bl.SB_Name, b.SP_Ord, [PreOrder], t.T_Code"
              , DBVar.EscByVarType(chanel, DBVar.Type.DBString)
              , DBVar.EscByVarType(date, DBVar.Type.DBDateTime));

            return _dBProvider.DARetrieve(sql, out table);
        }

        /// <summary>
        /// Same columns, joins and ordering as GetDailySch, but keeps only tapes whose AT_Style
        /// equals style, escaped as an integer, instead of excluding styles 1 to 3.
        /// </summary>
        public static bool GetDailySchPopupType(string chanel, string date, string style, out string[][] table)
        {
            // Changes to the shared joins or columns must be made in both query strings, or the
            // two results stop having the same shape.
            string sql = string.Format(@"
                select bl.BN_StartTime, bl.BN_EndTime, pr.Name, t.T_Campaign, 
            t.AT_Name, pc.Name, ds.Code as [DaySession], bl.B_Code as [Block], bl.SB_Name as [SubBlock], c.C_Code as [Contract], 
	                c.CS_Code as [Section],
	                b.BS_Code as [Book], b.SP_ID as [SpotID], 
	                b.SP_Pending as [Pending], b.SP_Position as [Position], 
	                b.SP_IsBroadcast as [IsBroadcast], b.SP_Note as [SpotNote], b.SP_ScheduleTime as [ScheduleTime],
	                b.SP_BroadcastTime as [BroadcastTime], t.T_Duration as [Duration], b.SP_Ord as [SpotOrd], 
	                t.T_Code as [TapeCode], b.BS_Note as [BookNote], bl.BN_Name, 
                    b.SP_GrossAmount, b.SP_GrossPriorityAmount, b.S_ID,
                    t.AT_Style, t.T_Name, pg.Name, CONVERT(varchar(5), bl.BN_StartTime, 14) + '-' + CONVERT(varchar(5), bl.BN_EndTime, 14) AS [Time],
                    bl.SB_MaxDuration, b.Color, c.CS_CType as CS_CType,
                    case when b.SP_Note like '%OrderVT:%' then 0 else 1 end as [PreOrder]
                from vwBooking b inner join vwContract c 
                on b.BS_ContractSectionID = c.CS_ID inner join vwTape t on b.BS_TapeID = t.T_ID
                inner join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                inner join DaySession ds on bl.B_DaySessionID = ds.ID
                inner join Chanel ch on b.BS_ChanelID = ch.ID
                inner join Product pr on t.P_ID = pr.ID inner join ProductCategory pc on pr.ProductCategoryID = pc.ID
                left join Program pg on pg.BlockID = bl.b_ID and 
									((b.S_WeekDay = 1 and pg.Mo = 1) or 
									(b.S_WeekDay = 2 and pg.Tu = 1) or 
									(b.S_WeekDay = 3 and pg.We = 1) or 
									(b.S_WeekDay = 4 and pg.Th = 1) or 
									(b.S_WeekDay = 5 and pg.Fr = 1) or 
									(b.S_WeekDay = 6 and pg.Sa = 1) or 
									(b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
                where bl.B_Status = 2 and b.SP_Status in (0, 1, 4) and ch.Code = {0} and b.SP_BookDate = {1} and t.AT_Style = {2}
                --where bl.B_Status = 2 and ch.Code = {0} and b.SP_BookDate = {1} and t.AT_Style = {2}
                order by bl.BN_StartTime, [Time], bl.BN_Name, bl.SB_Order, bl.SB_Name, b.SP_Ord, [PreOrder], t.T_Code"
              , DBVar.EscByVarType(chanel, DBVar.Type.DBString)
              , DBVar.EscByVarType(date, DBVar.Type.DBDateTime)
              , DBVar.EscByVarType(style, DBVar.Type.DBInt));

            return _dBProvider.DARetrieve(sql, out table);
        }
    }
}
