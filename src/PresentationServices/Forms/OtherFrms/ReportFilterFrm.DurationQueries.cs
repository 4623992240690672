/*
 * Builds the SQL text for the booking-duration reports on ReportFilterFrm and runs one of them.
 * GetBangTheoDoiTLPS, ThoiLuongTongHop and the ThoiLuong property each query the booking, block,
 * tape and contract views with the same WHERE clause of twelve ANDed conditions. Those conditions
 * come from the form's current filter values (Contract, ContractSection, BookSchedule, Tape,
 * Product, block times, dates, CType) and from GetCustomersPara. GetCustomersPara turns the
 * checked customer and block selection lists into OR clauses, using EscapeSqlLiteral to quote each
 * code. Only GetBangTheoDoiTLPS executes its query; the other two return SQL text for the caller
 * to run.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using TVAMS.PresentationServices.Forms.UserControls;
using System.Data;
using DataAccessServices;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : Form
    {
        /// <summary>
        /// Runs the monthly tracking query and returns the filled DataSet. Each result row covers
        /// one block code, broadcast time and block capacity in one calendar month. For each day of
        /// the month it holds three values: minutes booked (dateN), spot count (sdateN) and percent
        /// of capacity used (pdateN). The filters are read from the form at call time.
        /// </summary>
        public DataSet GetBangTheoDoiTLPS()
        {
            // The inner query groups bookings by book date and block, so each group has a single
            // day. Only the CASE branch for that day takes the group's totals; the other thirty
            // branches give 0. The outer query then SUMs those columns by year, month and block,
            // which folds a whole month into one row. For example, two spots on the 5th with tapes
            // of 30 and 45 seconds in a block whose b_MaxBookDuration is 300 give date5 = 75/60 =
            // 1.25, sdate5 = 2 and pdate5 = 75/300*100 = 25. The 1.0* factor makes the division
            // decimal; with integers, 75/60 would truncate to 1.
            string sqlTLPS = @"select TLPS.Block as [Block], TLPS.BN_BroadcastTime as [BroadcastTime], TLPS.[MaxBlock] as [MaxBlock],
        month( TLPS.SpotDate) as SpotDate,
        year( TLPS.SpotDate) as [Year],
		SUM(TLPS.date1) as date1, 
        SUM(TLPS.date2) as date2, 
        SUM(TLPS.date3) as date3,
        SUM(TLPS.date4) as date4,
        SUM(TLPS.date5) as date5, 
        SUM(TLPS.date6) as date6, 
        SUM(TLPS.date7) as date7,
        SUM(TLPS.date8) as date8,
        SUM(TLPS.date9) as date9, 
        SUM(TLPS.date10) as date10, 
        SUM(TLPS.date11) as date11, 
        SUM(TLPS.date12) as date12, 
        SUM(TLPS.date13) as date13, 
        SUM(TLPS.date14) as date14,
        SUM(TLPS.date15) as date15, 
        SUM(TLPS.date16) as date16, 
        SUM(TLPS.date17) as date17, 
        SUM(TLPS.date18) as date18, 
        SUM(TLPS.date19) as date19, 
        SUM(TLPS.date20) as date20, 
        SUM(TLPS.date21) as date21, 
        SUM(TLPS.date22) as date22, 
        SUM(TLPS.date23) as date23, 
        SUM(TLPS.date24) as date24, 
        SUM(TLPS.date25) as date25, 
        SUM(TLPS.date26) as date26, 
        SUM(TLPS.date27) as date27, 
        SUM(TLPS.date28) as date28, 
        SUM(TLPS.date29) as date29, 
        SUM(TLPS.date30) as date30, 
        SUM(TLPS.date31) as date31,
        
        SUM(TLPS.sdate1) as sdate1, 
        SUM(TLPS.sdate2) as sdate2, 
        SUM(TLPS.sdate3) as sdate3,
        SUM(TLPS.sdate4) as sdate4,
        SUM(TLPS.sdate5) as sdate5, 
        SUM(TLPS.sdate6) as sdate6, 
        SUM(TLPS.sdate7) as sdate7,
        SUM(TLPS.sdate8) as sdate8,
        SUM(TLPS.sdate9) as sdate9, 
        SUM(TLPS.sdate10) as sdate10, 
        SUM(TLPS.sdate11) as sdate11, 
        SUM(TLPS.sdate12) as sdate12, 
        SUM(TLPS.sdate13) as sdate13, 
        SUM(TLPS.sdate14) as sdate14,
        SUM(TLPS.sdate15) as sdate15, 
        SUM(TLPS.sdate16) as sdate16, 
        SUM(TLPS.sdate17) as sdate17, 
        SUM(TLPS.sdate18) as sdate18, 
        SUM(TLPS.sdate19) as sdate19, 
        SUM(TLPS.sdate20) as sdate20, 
        SUM(TLPS.sdate21) as sdate21, 
        SUM(TLPS.sdate22) as sdate22, 
        SUM(TLPS.sdate23) as sdate23, 
        SUM(TLPS.sdate24) as sdate24, 
        SUM(TLPS.sdate25) as sdate25, 
        SUM(TLPS.sdate26) as sdate26, 
        SUM(TLPS.sdate27) as sdate27, 
        SUM(TLPS.sdate28) as sdate28, 
        SUM(TLPS.sdate29) as sdate29, 
        SUM(TLPS.sdate30) as sdate30, 
        SUM(TLPS.sdate31) as sdate31,
        
        SUM(TLPS.pdate1) as pdate1, 
        SUM(TLPS.pdate2) as pdate2, 
        SUM(TLPS.pdate3) as pdate3,
        SUM(TLPS.pdate4) as pdate4,
        SUM(TLPS.pdate5) as pdate5, 
        SUM(TLPS.pdate6) as pdate6, 
        SUM(TLPS.pdate7) as pdate7,
        SUM(TLPS.pdate8) as pdate8,
        SUM(TLPS.pdate9) as pdate9, 
        SUM(TLPS.pdate10) as pdate10, 
        SUM(TLPS.pdate11) as pdate11, 
        SUM(TLPS.pdate12) as pdate12, 
        SUM(TLPS.pdate13) as pdate13, 
        SUM(TLPS.pdate14) as pdate14,
        SUM(TLPS.pdate15) as pdate15, 
        SUM(TLPS.pdate16) as pdate16, 
        SUM(TLPS.pdate17) as pdate17, 
        SUM(TLPS.pdate18) as pdate18, 
        SUM(TLPS.pdate19) as pdate19, 
        SUM(TLPS.pdate20) as pdate20, 
        SUM(TLPS.pdate21) as pdate21, 
        SUM(TLPS.pdate22) as pdate22, 
        SUM(TLPS.pdate23) as pdate23, 
        SUM(TLPS.pdate24) as pdate24, 
        SUM(TLPS.pdate25) as pdate25, 
        SUM(TLPS.pdate26) as pdate26, 
        SUM(TLPS.pdate27) as pdate27, 
        SUM(TLPS.pdate28) as pdate28, 
        SUM(TLPS.pdate29) as pdate29, 
        SUM(TLPS.pdate30) as pdate30, 
        SUM(TLPS.pdate31) as pdate31
from (
select 
        bl.B_Code as Block, bl.BN_BroadcastTime,
        case when day(bk.SP_BookDate) = 1 then 1.0*SUM(t.T_Duration)/60 else 0 end as date1, 
        case when day(bk.SP_BookDate) = 2 then 1.0*SUM(t.T_Duration)/60 else 0 end as date2, 
        case when day(bk.SP_BookDate) = 3 then 1.0*SUM(t.T_Duration)/60 else 0 end as date3,
        case when day(bk.SP_BookDate) = 4 then 1.0*SUM(t.T_Duration)/60 else 0 end as date4,
        case when day(bk.SP_BookDate) = 5 then 1.0*SUM(t.T_Duration)/60 else 0 end as date5, 
        case when day(bk.SP_BookDate) = 6 then 1.0*SUM(t.T_Duration)/60 else 0 end as date6, 
        case when day(bk.SP_BookDate) = 7 then 1.0*SUM(t.T_Duration)/60 else 0 end as date7, 
        case when day(bk.SP_BookDate) = 8 then 1.0*SUM(t.T_Duration)/60 else 0 end as date8,
        case when day(bk.SP_BookDate) = 9 then 1.0*SUM(t.T_Duration)/60 else 0 end as date9, 
        case when day(bk.SP_BookDate) = 10 then 1.0*SUM(t.T_Duration)/60 else 0 end as date10, 
        case when day(bk.SP_BookDate) = 11 then 1.0*SUM(t.T_Duration)/60 else 0 end as date11, 
        case when day(bk.SP_BookDate) = 12 then 1.0*SUM(t.T_Duration)/60 else 0 end as date12, 
        case when day(bk.SP_BookDate) = 13 then 1.0*SUM(t.T_Duration)/60 else 0 end as date13, 
        case when day(bk.SP_BookDate) = 14 then 1.0*SUM(t.T_Duration)/60 else 0 end as date14,
        case when day(bk.SP_BookDate) = 15 then 1.0*SUM(t.T_Duration)/60 else 0 end as date15, 
        case when day(bk.SP_BookDate) = 16 then 1.0*SUM(t.T_Duration)/60 else 0 end as date16, 
        case when day(bk.SP_BookDate) = 17 then 1.0*SUM(t.T_Duration)/60 else 0 end as date17, 
        case when day(bk.SP_BookDate) = 18 then 1.0*SUM(t.T_Duration)/60 else 0 end as date18, 
        case when day(bk.SP_BookDate) = 19 then 1.0*SUM(t.T_Duration)/60 else 0 end as date19, 
        case when day(bk.SP_BookDate) = 20 then 1.0*SUM(t.T_Duration)/60 else 0 end as date20, 
        case when day(bk.SP_BookDate) = 21 then 1.0*SUM(t.T_Duration)/60 else 0 end as date21, 
        case when day(bk.SP_BookDate) = 22 then 1.0*SUM(t.T_Duration)/60 else 0 end as date22, 
        case when day(bk.SP_BookDate) = 23 then 1.0*SUM(t.T_Duration)/60 else 0 end as date23, 
        case when day(bk.SP_BookDate) = 24 then 1.0*SUM(t.T_Duration)/60 else 0 end as date24, 
        case when day(bk.SP_BookDate) = 25 then 1.0*SUM(t.T_Duration)/60 else 0 end as date25, 
        case when day(bk.SP_BookDate) = 26 then 1.0*SUM(t.T_Duration)/60 else 0 end as date26, 
        case when day(bk.SP_BookDate) = 27 then 1.0*SUM(t.T_Duration)/60 else 0 end as date27, 
        case when day(bk.SP_BookDate) = 28 then 1.0*SUM(t.T_Duration)/60 else 0 end as date28, 
        case when day(bk.SP_BookDate) = 29 then 1.0*SUM(t.T_Duration)/60 else 0 end as date29, 
        case when day(bk.SP_BookDate) = 30 then 1.0*SUM(t.T_Duration)/60 else 0 end as date30, 
        case when day(bk.SP_BookDate) = 31 then 1.0*SUM(t.T_Duration)/60 else 0 end as date31, 
        
        case when day(bk.SP_BookDate) = 1 then count(bk.SP_ID) else 0 end as sdate1, 
        case when day(bk.SP_BookDate) = 2 then count(bk.SP_ID) else 0 end as sdate2, 
        case when day(bk.SP_BookDate) = 3 then count(bk.SP_ID) else 0 end as sdate3,
        case when day(bk.SP_BookDate) = 4 then count(bk.SP_ID) else 0 end as sdate4,
        case when day(bk.SP_BookDate) = 5 then count(bk.SP_ID) else 0 end as sdate5, 
        case when day(bk.SP_BookDate) = 6 then count(bk.SP_ID) else 0 end as sdate6, 
        case when day(bk.SP_BookDate) = 7 then count(bk.SP_ID) else 0 end as sdate7, 
        case when day(bk.SP_BookDate) = 8 then count(bk.SP_ID) else 0 end as sdate8,
        case when day(bk.SP_BookDate) = 9 then count(bk.SP_ID) else 0 end as sdate9, 
        case when day(bk.SP_BookDate) = 10 then count(bk.SP_ID) else 0 end as sdate10, 
        case when day(bk.SP_BookDate) = 11 then count(bk.SP_ID) else 0 end as sdate11, 
        case when day(bk.SP_BookDate) = 12 then count(bk.SP_ID) else 0 end as sdate12, 
        case when day(bk.SP_BookDate) = 13 then count(bk.SP_ID) else 0 end as sdate13, 
        case when day(bk.SP_BookDate) = 14 then count(bk.SP_ID) else 0 end as sdate14,
        case when day(bk.SP_BookDate) = 15 then count(bk.SP_ID) else 0 end as sdate15, 
        case when day(bk.SP_BookDate) = 16 then count(bk.SP_ID) else 0 end as sdate16, 
        case when day(bk.SP_BookDate) = 17 then count(bk.SP_ID) else 0 end as sdate17, 
        case when day(bk.SP_BookDate) = 18 then count(bk.SP_ID) else 0 end as sdate18, 
        case when day(bk.SP_BookDate) = 19 then count(bk.SP_ID) else 0 end as sdate19, 
        case when day(bk.SP_BookDate) = 20 then count(bk.SP_ID) else 0 end as sdate20, 
        case when day(bk.SP_BookDate) = 21 then count(bk.SP_ID) else 0 end as sdate21, 
        case when day(bk.SP_BookDate) = 22 then count(bk.SP_ID) else 0 end as sdate22, 
        case when day(bk.SP_BookDate) = 23 then count(bk.SP_ID) else 0 end as sdate23, 
        case when day(bk.SP_BookDate) = 24 then count(bk.SP_ID) else 0 end as sdate24, 
        case when day(bk.SP_BookDate) = 25 then count(bk.SP_ID) else 0 end as sdate25, 
        case when day(bk.SP_BookDate) = 26 then count(bk.SP_ID) else 0 end as sdate26, 
        case when day(bk.SP_BookDate) = 27 then count(bk.SP_ID) else 0 end as sdate27, 
        case when day(bk.SP_BookDate) = 28 then count(bk.SP_ID) else 0 end as sdate28, 
        case when day(bk.SP_BookDate) = 29 then count(bk.SP_ID) else 0 end as sdate29, 
        case when day(bk.SP_BookDate) = 30 then count(bk.SP_ID) else 0 end as sdate30, 
        case when day(bk.SP_BookDate) = 31 then count(bk.SP_ID) else 0 end as sdate31, 
        
        case when day(bk.SP_BookDate) = 1 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate1, 
        case when day(bk.SP_BookDate) = 2 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate2, 
        case when day(bk.SP_BookDate) = 3 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate3,
        case when day(bk.SP_BookDate) = 4 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate4,
        case when day(bk.SP_BookDate) = 5 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate5, 
        case when day(bk.SP_BookDate) = 6 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate6, 
        case when day(bk.SP_BookDate) = 7 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate7, 
        case when day(bk.SP_BookDate) = 8 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate8,
        case when day(bk.SP_BookDate) = 9 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate9, 
        case when day(bk.SP_BookDate) = 10 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate10, 
        case when day(bk.SP_BookDate) = 11 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate11, 
        case when day(bk.SP_BookDate) = 12 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate12, 
        case when day(bk.SP_BookDate) = 13 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate13, 
        case when day(bk.SP_BookDate) = 14 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate14,
        case when day(bk.SP_BookDate) = 15 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate15, 
        case when day(bk.SP_BookDate) = 16 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate16, 
        case when day(bk.SP_BookDate) = 17 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate17, 
        case when day(bk.SP_BookDate) = 18 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate18, 
        case when day(bk.SP_BookDate) = 19 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate19, 
        case when day(bk.SP_BookDate) = 20 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate20, 
        case when day(bk.SP_BookDate) = 21 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate21, 
        case when day(bk.SP_BookDate) = 22 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate22, 
        case when day(bk.SP_BookDate) = 23 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate23, 
        case when day(bk.SP_BookDate) = 24 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate24, 
        case when day(bk.SP_BookDate) = 25 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate25, 
        case when day(bk.SP_BookDate) = 26 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate26, 
        case when day(bk.SP_BookDate) = 27 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate27, 
        case when day(bk.SP_BookDate) = 28 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate28, 
        case when day(bk.SP_BookDate) = 29 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate29, 
        case when day(bk.SP_BookDate) = 30 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate30, 
        case when day(bk.SP_BookDate) = 31 then 1.0*SUM(t.T_Duration)/bl.b_MaxBookDuration*100 else 0 end as pdate31, 
        1.0*bl.b_MaxBookDuration/60 [MaxBlock],
        bk.SP_BookDate as SpotDate 
         from vwBooking bk left join vwBlock bl on bk.S_SubBlockID = bl.SB_ID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                            inner join vwTape t on bk.BS_TapeID = t.T_ID
                            inner join vwContract c on bk.BS_ContractSectionID = c.CS_ID
	 where bk.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} 
        group by bk.SP_BookDate, 
            bl.B_StartTime, bl.B_EndTime, bl.BN_BroadcastTime, bl.B_Code, bl.b_MaxBookDuration
            ) TLPS
            
group by year( TLPS.SpotDate), month( TLPS.SpotDate), TLPS.Block, TLPS.BN_BroadcastTime, TLPS.[MaxBlock]
order by year( TLPS.SpotDate), month( TLPS.SpotDate), TLPS.BN_BroadcastTime";
            // Exactly twelve arguments must follow, one for each placeholder {0}..{11}; with
            // fewer, string.Format throws a FormatException. All twelve are joined with AND, so
            // their order does not change the result. Any literal brace added to the SQL text
            // would also be read as a placeholder and would have to be doubled.
            sqlTLPS = string.Format(sqlTLPS,
                                         Paramenterized("c.C_Code", "=", Contract),
                                         Paramenterized("c.CS_Code", "=", ContractSection),
                                         Paramenterized("bk.BS_Code", "=", BookSchedule),
                                         Paramenterized("t.T_Code", "=", Tape),
                                         Paramenterized("t.P_Code", "=", Product),
                                         Paramenterized("bl.B_StartTime", ">=", FromBlockTime),
                                         Paramenterized("bl.B_EndTime", "<=", ToBlockTime),
                                         Paramenterized("bk.SP_BookDate", ">=", FromDate),
                                         Paramenterized("bk.SP_BookDate", "<=", ToDate),
                                         GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                                         GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                         CType);

            // ExecuteQuery assigns the DataSet through its out parameter. The empty DataSet
            // created on the next line is therefore replaced by whatever the call returns.
            DBAccess dba = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dba.ExecuteQuery(sqlTLPS, out ds);
            return ds;
        }




        /// <summary>
        /// Builds, but does not run, the per-day summary query: one row per block name and code,
        /// sub-block, book date, maximum duration, broadcast time and cut order. The caller
        /// executes the returned text.
        /// </summary>
        public string ThoiLuongTongHop()
        {
            // For each group, the query reports the spot count and the summed tape duration. It
            // also gives the remaining duration as SB_MaxDuration minus that sum, and the booking
            // ratio as a fraction rather than a percent. For example, a maximum of 120 with 90
            // used gives a remaining duration of 30 and a ratio of 0.75. A group that is already
            // overbooked shows a negative remainder and a ratio above 1.
            string strThoiLuong = @"select 
                bl.BN_Name as [Block],
                bl.B_Code as [Mã Block],
                bl.SB_Name as [Khung chương trình],
                year(b.SP_BookDate) AS [Năm], 
                month(b.SP_BookDate) AS [Tháng], 
                b.SP_BookDate AS [Ngày], 
                dbo.myWeekDay(b.SP_BookDate) AS [Thứ],
                dbo.myQuater(b.SP_BookDate) AS [Quý]
                ,COUNT(b.SP_ID) as [Số spot]
                ,bl.SB_MaxDuration as [Thời lượng tối đa]
                ,SUM(t.T_Duration) as [Thời lượng sử dụng]
                ,bl.SB_MaxDuration - SUM(t.T_Duration) as [Thời lượng còn lại]
                ,SUM(1.0*t.T_Duration)/bl.SB_MaxDuration as [Tỷ lệ Book]
                --,t.AT_Name as [Hình thức quảng cáo]
                ,bl.BN_BroadcastTime as [T/g PS]
                ,[SB_Order] as [Thứ tự CUT]
                from vwBooking b left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                inner join vwTape t on b.BS_TapeID = t.T_ID
                inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                group by bl.BN_Name, bl.B_Code, bl.SB_Name, b.SP_BookDate,bl.SB_MaxDuration, bl.BN_BroadcastTime, [SB_Order] 
                ";

            // The arguments come in a different order than in the other two builders: the customer
            // clause fills {0} here. Because every placeholder sits in the same AND chain, the
            // filtering is the same.
            strThoiLuong = string.Format(strThoiLuong,
                                         GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                         Paramenterized("c.C_Code", "=", Contract),
                                         Paramenterized("c.CS_Code", "=", ContractSection),
                                         Paramenterized("b.BS_Code", "=", BookSchedule),
                                         Paramenterized("t.T_Code", "=", Tape),
                                         Paramenterized("t.P_Code", "=", Product),
                                         Paramenterized("bl.B_StartTime", ">=", FromBlockTime),
                                         Paramenterized("bl.B_EndTime", "<=", ToBlockTime),
                                         Paramenterized("b.SP_BookDate", ">=", FromDate),
                                         Paramenterized("b.SP_BookDate", "<=", ToDate),
                                         GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                                         CType);
            
            // The filters are already inlined as literal text, so the returned string needs no
            // command parameters.
            return strThoiLuong;
        }

        /// <summary>
        /// Every read rebuilds the detail query from the filter values current at that moment;
        /// nothing is cached between reads.
        /// </summary>
        public string ThoiLuong
        {
            get
            {
                // Yields one row per combination of contract section, date, block, sub-block,
                // program, product category, customer, book schedule, tape, position and notes.
                // T_Duration is part of the grouping, so [T/L sử dụng] is simply count times tape
                // length; three spots of a 30-second tape give 90. [Spot ưu tiên] counts the spots
                // whose SP_Position is not 'A'. A program matches when its BlockID, its weekday
                // flag for S_WeekDay (0 maps to Su, 1 to Mo and so on) and its date range all fit
                // the booking. If no program matches, pg.Name is null; if several match, each one
                // forms its own group. The inner join to ProductCategory drops any tape that has
                // no matching category row.
                string strThoiLuong = @"select
                            bl.BN_BroadcastTime as [T/g PS],
                            year(b.SP_BookDate) AS [Năm], 
                            month(b.SP_BookDate) AS [Tháng], 
                            b.SP_BookDate AS [Ngày], 
                            dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                            dbo.myQuater(b.SP_BookDate) AS [Quý], 
                            c.Cus_Name as [Khách hàng], bl.SB_Name as [CUT],
                            bl.SB_MaxDuration as [T/L tối đa], 
                            t.T_Duration as [T/L băng], COUNT(*) as [Số spot], 
                            count(b.SP_ID)*t.T_Duration as [T/L sử dụng],
                            sum(case when b.SP_Position <> 'A' then 1 else 0 end) as[Spot ưu tiên], 
                            sum(b.SpotFree) as[Spot free], 
                            b.SP_Position as [Vị trí],
                            b.BS_Code as [Lịch book], t.T_Code as [Mã băng],
                            t.T_Name as [Tên băng],
                            t.P_Name as [Sản phẩm],
                            pc.Name as [Nhóm sản phẩm],
                            bl.B_Code as [Mã Block],
                            bl.BN_Name as [Tên Block],
                            pg.Name as [Chương trình],
                            b.SP_Note as [Ghi chú spot],
                            b.BS_Note as [Ghi chú book],
                            c.CS_Code as [Điều khoản]
                        from vwBooking b left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                            inner join vwTape t on b.BS_TapeID = t.T_ID
                            inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                            --left join Program pg on pg.BlockID = bl.B_ID and pg.StartTime <= b.SP_BookDate and pg.EndTime >= b.SP_BookDate
                            --left join Program pg on pg.ID = b.S_ProgramID
                            left join Program pg on pg.BlockID = bl.B_ID and 
										((b.S_WeekDay = 1 and pg.Mo = 1) or 
										(b.S_WeekDay = 2 and pg.Tu = 1) or 
										(b.S_WeekDay = 3 and pg.We = 1) or 
										(b.S_WeekDay = 4 and pg.Th = 1) or 
										(b.S_WeekDay = 5 and pg.Fr = 1) or 
										(b.S_WeekDay = 6 and pg.Sa = 1) or 
										(b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
                            inner join ProductCategory pc on pc.ID = t.P_ProductCategoryID
                        where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                        group by c.CS_Code, b.SP_BookDate, bl.BN_BroadcastTime, bl.B_Code, bl.BN_Name,
                            bl.SB_Name,bl.SB_Order , pg.Name, pc.Name,
                            bl.SB_MaxDuration, c.Cus_Name, b.BS_Code, t.T_Code,
                            t.T_Name, t.T_Duration, t.P_Name, b.SP_Position, b.BS_Note, b.SP_Note
                        order by b.SP_BookDate, bl.BN_BroadcastTime,bl.SB_Order
                        ";

                // Same placeholder order as GetBangTheoDoiTLPS: block list at {9}, customer list
                // at {10}, CType at {11}.
                strThoiLuong = string.Format(strThoiLuong,
                                             Paramenterized("c.C_Code", "=", Contract),
                                             Paramenterized("c.CS_Code", "=", ContractSection),
                                             Paramenterized("b.BS_Code", "=", BookSchedule),
                                             Paramenterized("t.T_Code", "=", Tape),
                                             Paramenterized("t.P_Code", "=", Product),
                                             Paramenterized("bl.B_StartTime", ">=", FromBlockTime),
                                             Paramenterized("bl.B_EndTime", "<=", ToBlockTime),
                                             Paramenterized("b.SP_BookDate", ">=", FromDate),
                                             Paramenterized("b.SP_BookDate", "<=", ToDate),
                                             GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                                             GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                             CType);
               
                return strThoiLuong;
            }
        }

        /// <summary>
        /// Returns a parenthesised condition that restricts the column `name` to the codes selected
        /// in the customer or block list. It returns "(1 = 1)" when the matching check box is
        /// unchecked or the list is empty, so the enclosing AND chain stays valid and filters
        /// nothing.
        /// </summary>
        private string GetCustomersPara(ChooseType type, string name)
        {
            // This opening parenthesis is used only in the multi-item case. It keeps the OR terms
            // grouped, so they cannot bind loosely against the surrounding ANDs.
            string query = " (";
            // Starting from an empty list means that a ChooseType value matching neither case
            // below still reaches the Count check and gets "(1 = 1)".
            IList<ChoosenObj> objs = new List<ChoosenObj>();

            switch (type)
            {
                case ChooseType.Customer:
                    // An unchecked customer box disables the customer filter, whatever items are
                    // still in the list.
                    if (!checkEdit_Customer.Checked)
                    {
                        return "(1 = 1)";
                    }

                    objs = listChooseObjCtrl_Customers.Objs;
                    break;
                case ChooseType.Block:
                    // An unchecked block box disables the block filter in the same way.
                    if (!checkEdit_BlockList.Checked) {
                        return "(1 = 1)";
                    }

                    objs = listChooseObjCtrl_Blocks.Objs;
                    break;
            }


            // A checked box with nothing selected is treated the same as an unchecked one.
            if (objs.Count == 0)
            {
                return "(1 = 1)";
            }

            if (objs.Count == 1)
            {
                // A single code produces a plain equality, for example " (bl.B_Code = 'A1') ". A
                // null Code becomes an empty literal, because both concatenation and string.Format
                // render null as empty text.
                return " (" + name + " = '" + EscapeSqlLiteral(objs[0].Code) + "') ";
            }

            // Every code except the last gets a trailing "or". With the codes A1 and B2, the
            // result is " ( bl.B_Code = 'A1' or bl.B_Code = 'B2' ) ".
            for (int i = 0; i < objs.Count - 1; i++)
            {
                query += string.Format(" {0} = '{1}' or", name, EscapeSqlLiteral(objs[i].Code));
            }

            // The last term is added without "or", so the clause does not end on a dangling
            // operator.
            query += string.Format(" {0} = '{1}'", name, EscapeSqlLiteral(objs[objs.Count - 1].Code));
            // Closes the parenthesis opened in the initial value of query.
            query += " ) ";

            return query;
        }

        /// <summary>
        /// Doubles each single quote so that the value stays one SQL string literal between the
        /// quotes the callers add. For example, O'Neil becomes 'O''Neil'.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // A null value is passed through unchanged instead of causing Replace to be called on
            // null.
            return value == null ? null : value.Replace("'", "''");
        }
    }



}
