/*
 * Builds the SQL text of several advertising reports from the filter form's current selections,
 * one property per report, and rebuilds it on every read. The templates read from booking,
 * contract, tape and block views. string.Format fills numbered placeholders in each WHERE clause
 * with predicate fragments from Paramenterized and GetCustomersPara, and because these are joined
 * by AND each fragment must be a complete boolean expression. Where present, the highest
 * placeholder takes UserID, which every dbo.ToMoney call receives along with the contract ID. One
 * query is built by plain concatenation instead, and CType supplies an always-true predicate for a
 * slot that carries no filter.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : Form
    {
        /// <summary>
        /// Monthly broadcast revenue and spot counts per block time, program or block name,
        /// sub-block, block group and contract, laid out as twelve month column pairs.
        /// </summary>
        public string DoanhThuPhatSong
        {
            // The Program join takes programs of the block whose weekday flag fits the booking's
            // S_WeekDay (0 matches Su, 1 to 6 match Mo to Sa) and whose StartTime to EndTime span
            // holds the book date. With no match pg.Name is null, and the CASE prints the block
            // name BN_Name instead. The bl.B_Status = 2 test removes rows where the left join to
            // vwBlock found nothing, since a null status fails it. count(distinct SP_ID) counts
            // each spot once even when the joins repeat its row.
            get
            {
                // Because month(bk.SP_BookDate) is in GROUP BY, each row covers one month of one
                // contract, so only that month's pair is filled and the other eleven read 0. A
                // block booked in January and February therefore yields two rows. Revenue per
                // group is gross × (100 − discount)/100 plus priority gross × (100 − priority
                // discount)/100, then ×1000 and × (100 − bonus)/100. For example, gross 50 at 10%
                // gives 45 and priority 10 at 0% gives 10; 55 × 1000 = 55000, and a 20% bonus
                // leaves 44000 for ToMoney.
                string BcDoanhThuPhatSong =
                    @"select bl.BN_BroadcastTime as BroadcastTime, 
                        case when pg.Name is null then bl.BN_Name else pg.Name end as [B_PrintedName], bl.BG_Code, bl.SB_Name,
                        case when month(bk.SP_BookDate) = 1 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Jan,
	                    case when month(bk.SP_BookDate) = 1 then count(distinct bk.SP_ID) else 0 end as JanBook,
                        case when month(bk.SP_BookDate) = 2 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Feb,
	                    case when month(bk.SP_BookDate) = 2 then count(distinct bk.SP_ID) else 0 end as FebBook,
                        case when month(bk.SP_BookDate) = 3 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Mar,
	                    case when month(bk.SP_BookDate) = 3 then count(distinct bk.SP_ID) else 0 end as MarBook,
                        case when month(bk.SP_BookDate) = 4 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Apr,
	                    case when month(bk.SP_BookDate) = 4 then count(distinct bk.SP_ID) else 0 end as AprBook,
                        case when month(bk.SP_BookDate) = 5 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as May,
	                    case when month(bk.SP_BookDate) = 5 then count(distinct bk.SP_ID) else 0 end as MayBook,
                        case when month(bk.SP_BookDate) = 6 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Jun,
	                    case when month(bk.SP_BookDate) = 6 then count(distinct bk.SP_ID) else 0 end as JunBook,
                        case when month(bk.SP_BookDate) = 7 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Jul,
	                    case when month(bk.SP_BookDate) = 7 then count(distinct bk.SP_ID) else 0 end as JulBook,
                        case when month(bk.SP_BookDate) = 8 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Aug,
	                    case when month(bk.SP_BookDate) = 8 then count(distinct bk.SP_ID) else 0 end as AugBook,
                        case when month(bk.SP_BookDate) = 9 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Sep,
	                    case when month(bk.SP_BookDate) = 9 then count(distinct bk.SP_ID) else 0 end as SepBook,
                        case when month(bk.SP_BookDate) = 10 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Oct,
	                    case when month(bk.SP_BookDate) = 10 then count(distinct bk.SP_ID) else 0 end as OctBook,
                        case when month(bk.SP_BookDate) = 11 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Nov,
	                    case when month(bk.SP_BookDate) = 11 then count(distinct bk.SP_ID) else 0 end as NovBook,
                        case when month(bk.SP_BookDate) = 12 then [dbo].[ToMoney]({11}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Dec,
	                    case when month(bk.SP_BookDate) = 12 then count(distinct bk.SP_ID) else 0 end as DecBook
                    from vwBooking bk inner join vwContract c on bk.BS_ContractSectionID = c.CS_ID
                        left join vwBlock bl on bk.S_SubBlockID = bl.SB_ID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                        inner join vwTape t on bk.BS_TapeID = t.T_ID 
                        --left join Program pg on pg.BlockID = bl.B_ID and pg.StartTime <= bk.SP_BookDate and pg.EndTime >= bk.SP_BookDate
                        --left join Program pg on pg.ID = bk.S_ProgramID
                        left join Program pg on pg.BlockID = bl.B_ID and 
									(
                                        (bk.S_WeekDay = 1 and pg.Mo = 1) or 
                                        (bk.S_WeekDay = 2 and pg.Tu = 1) or 
                                        (bk.S_WeekDay = 3 and pg.We = 1) or 
                                        (bk.S_WeekDay = 4 and pg.Th = 1) or 
                                        (bk.S_WeekDay = 5 and pg.Fr = 1) or 
                                        (bk.S_WeekDay = 6 and pg.Sa = 1) or 
                                        (bk.S_WeekDay = 0 and pg.Su = 1)
                                    ) and bk.SP_BookDate between pg.StartTime and pg.EndTime
                    Where bk.SP_Status in (0, 1, 4) and bl.B_Status = 2 and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} 
                    group by bl.BN_BroadcastTime, bl.BN_Name, pg.Name, bl.SB_Name,bl.BG_Code, month(bk.SP_BookDate), c.C_ID
                        order by bl.BN_Name, pg.Name";

                // Arguments map to placeholders by position: {0} customer codes; {1} to {5}
                // contract, section, schedule, product and tape codes; {6} and {7} book-date
                // bounds; {8} and {9} block start and end times; {10} block codes; {11} UserID.
                // Reordering {0} to {10} only reorders ANDed filters, but UserID must stay last
                // because {11} sits inside every ToMoney call.
                return string.Format(BcDoanhThuPhatSong,
                                     GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                    Paramenterized("c.CT_Code", "=", Contract),
                                    Paramenterized("c.CS_Code", "=", ContractSection),
                                    Paramenterized("bk.BS_Code", "=", BookSchedule),
                                    Paramenterized("t.P_Code", "=", Product),
                                    Paramenterized("t.T_Code", "=", Tape),
                                    Paramenterized("bk.SP_BookDate", ">=", FromDate),
                                    Paramenterized("bk.SP_BookDate", "<=", ToDate),
                                    Paramenterized("bl.B_StartTime", ">=", FromBlockTime),
                                    Paramenterized("bl.B_EndTime", "<=", ToBlockTime),
                                    GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                                     UserID
                    );

            }
        }

        /// <summary>
        /// Lists one row per contract section of the matching contracts, following customer to
        /// contract to section to contract type, with the section's discount, value, exclude value
        /// and maximum book value.
        /// </summary>
        private string TinhHinhTraQuyenLoiQuangCaoRpt
        {
            get
            {
                // Built by concatenation rather than string.Format, so the contract fragment lands
                // directly after WHERE and the customer fragment after the literal " AND ", whose
                // spaces keep the two apart.
                var strSql =
                @"SELECT Contract.Code as [Tên], ContractSection.Discount as [Chiết khấu], ContractSection.Value as [Giá trị điều khoản], ContractType.Code as [Loại HĐ], Contract.Content as [Nội dung], ContractSection.ExcludeValue as [Giá trị trao đổi], ContractSection.MaxBookValue as [Giá trị book tối đa] FROM Customer inner join Contract on Contract.CustomerID = Customer.ID inner join ContractSection on ContractSection.ContractID = Contract.ID inner join ContractType on Contract.ContractTypeID = ContractType.ID WHERE " +
                Paramenterized("Contract.Code", "=", Contract) +
                @" AND " + GetCustomersPara(ChooseType.Customer, "Customer.Code");
                return strSql;
            }
        }

        /// <summary>
        /// An always-true predicate that fills slot {11} in three reports, so those templates keep
        /// a fixed placeholder count. Its trailing space separates it from GROUP BY, which the
        /// templates write directly after {11} with no space.
        /// </summary>
        private string CType { get { return " (1 = 1) "; } }

        /// <summary>
        /// Contract register: one row per contract section that has at least one booking passing
        /// the filters. Each row shows the customer, signing date, term value, exclude value,
        /// discount, status and validity dates.
        /// </summary>
        public string BangKeHopDong
        {
            get
            {
                // Customer, Contract and ContractSection are comma-joined, with their links stated
                // in WHERE, and the inner joins to bookings and tapes serve only the filters.
                // GROUP BY collapses a section's many booking rows to one. cs.Code is grouped
                // although not selected, so sections sharing every shown value still give separate
                // rows. IncomePolicy 0, 1 and 2 and Status 0 and 1 become text; any other code
                // gives NULL because the CASEs have no ELSE.
                string sql =
                    @"SELECT cus.PrintedName as [Tên Khách Hàng], c.Code AS [Mã Số Hợp Đồng], c.SignDate AS [Ngày Ký], CASE WHEN cs.IncomePolicy = 0 THEN N'Không tính doanh thu' WHEN cs.IncomePolicy = 1 THEN N'Tiền Book' WHEN cs.IncomePolicy = 2 THEN N'Giá trị thu của điều khoản' END AS [Tính Doanh Thu],cs.Value AS [Giá Trị Điều Khoản],cs.ExcludeValue AS [Giá trị Trao Đổi],cs.Discount AS [Chiếc Khấu],CASE WHEN c.Status = 0 THEN N'Đang Thực Hiện' WHEN c.Status = 1 THEN N'Kết Thúc' END AS [Tình Trạng],c.Content AS [Nội Dung]
                    ,ct.Name as [Loại hợp đồng], cus.Code as [Mã khách hàng], c.ValidFrom as [Ngày bắt đầu], c.ValidTo as [Ngày kết thúc]
                    ,cs.ValidFrom as [Ngày bắt đầu điều khoản], cs.ValidTo as [Ngày kết thúc điều khoản]
                 FROM Customer cus, Contract c, ContractSection cs inner join vwBooking bk on bk.BS_ContractSectionID = cs.ID inner join vwTape t on bk.BS_TapeID = t.T_ID left join vwBlock bl on bk.S_SubBlockID = bl.SB_ID  and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                    inner join ContractType ct on cs.ContractTypeID = ct.ID
                    WHERE c.CustomerID = cus.ID AND cs.ContractID = c.ID AND {0} AND {1} AND {2} AND {3} AND {4} AND {5} AND {6} AND {7} AND {8} AND {9} AND {10}
                    group by cus.PrintedName, cus.Name, c.Code , c.SignDate, c.Code, cs.IncomePolicy, cs.Value, cs.ExcludeValue, cs.Discount, c.Status, c.Content, cs.Code 
                    ,ct.Name, cus.Code, c.ValidFrom, c.ValidTo
                    ,cs.ValidFrom, cs.ValidTo
                    ORDER BY c.Code, c.SignDate, cs.Code";

                // Here the date bounds {8} and {9} test the contract's SignDate, not a booking
                // date, and the block slots test the left-joined vwBlock columns. Only eleven
                // arguments are passed, since this query has no ToMoney call needing UserID.
                return String.Format(sql, GetCustomersPara(ChooseType.Customer, "cus.Code"),
                                    Paramenterized("c.Code", "=", Contract),
                                    Paramenterized("cs.Code", "=", ContractSection),
                                    Paramenterized("bk.BS_Code", "=", BookSchedule),
                                    Paramenterized("t.T_Code", "=", Tape),
                                    Paramenterized("t.P_Code", "=", Product),
                                    Paramenterized("bl.B_StartTime", ">=", FromBlockTime),
                                    Paramenterized("bl.B_EndTime", "<=", ToBlockTime),
                                    Paramenterized("c.SignDate", ">=", FromDate),
                                    Paramenterized("c.SignDate", "<=", ToDate),
                                    GetCustomersPara(ChooseType.Block, "bl.B_Code"));

            }
        }

        /// <summary>
        /// Advertising listing: one row per contract section, tape, block, program, book date,
        /// schedule code, position and order, with spot counts, durations and money columns.
        /// </summary>
        public string BangKeQuangCao
        {
            get
            {
                // StdDuration is comma-joined and kept only where MinDur < T_Duration ≤ MaxDur, so
                // each spot picks up the Ratio of its duration band and SUM(std.Ratio) gives
                // 30s-equivalent spots. A tape whose duration fits no band drops out. [Tổng T/L]
                // is duration × spot count, with a null duration counted as 0 (30 s × 4 spots =
                // 120). The net amount is gross × (100 − discount)/100 × 1000 × (100 − bonus)/100.
                // The total adds priority gross ×1000, and each part goes through ToMoney
                // separately. Any position other than 'A' counts as a priority spot, and the
                // Program join follows the same weekday rule as the monthly revenue report.
                string sql =
                    @"SELECT c.CUS_Name AS [Khách hàng], c.C_Code AS [Hợp đồng], c.CS_Code AS [Điều khoản], year(b.SP_BookDate) AS [Năm], month(b.SP_BookDate) AS [Tháng], b.SP_BookDate AS [Ngày], dbo.myWeekDay(b.SP_BookDate) AS [Thứ], dbo.myQuater(b.SP_BookDate) AS [Quý], b.BS_Code AS [Mã lịch], bl.BN_Name AS [Block], bl.B_Code AS [Mã Block], bl.BN_BroadcastTime AS [Vệt giờ], t.T_Code AS [Mã băng], t.T_Name AS [Tên băng], t.T_Duration AS [Thời lượng], isnull(t.T_Duration, 0)*count(*) AS [Tổng T/L], c.CT_Name as [Loại], [dbo].[ToMoney]({12}, c.C_ID, SUM(b.SP_Amount)*1000.0, 1) AS [Đơn giá], [dbo].[ToMoney]({12}, c.C_ID, SUM(b.SP_GrossAmount * (100 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100)*1000.0*(100 - c.CS_BonusDiscount)/100, 0) AS [Thành tiền], [dbo].[ToMoney]({12}, c.C_ID, SUM(b.SP_GrossPriorityAmount)*1000.0, 1) AS [Giá ưu tiên], [dbo].[ToMoney]({12}, c.C_ID, SUM(b.SP_GrossAmount * (100 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100)*1000.0*(100 - c.CS_BonusDiscount)/100, 0) + [dbo].[ToMoney]({12}, c.C_ID, SUM(b.SP_GrossPriorityAmount)*1000.0, 1) AS [Tổng cộng], SUM(b.SP_IsPriority) AS [Spot ưu tiên], COUNT(*) AS[Số spot], sum(case when b.SP_Position <> 'A' then 1 else 0 end) AS [Số spot ƯT], SUM(std.Ratio) AS [Số spot 30s], t.P_Name AS [Sản phẩm], [dbo].[ToMoney]({12}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0) AS [Chiết khấu], [dbo].[ToMoney]({12}, c.C_ID, c.CS_BonusDiscount, 0) AS [Chiết khấu thưởng], bl.BG_Name AS [Nhóm Block], SUM(t.T_Duration) AS [T/L sử dụng], bl.SB_MaxDuration AS [T/L tối đa], pg.Name AS [Chương trình], b.SP_Position AS [Vị trí], b.SP_Ord AS [Thứ tự], bl.SB_Name as [CUT] FROM vwBooking b INNER JOIN vwContract c ON b.BS_ContractSectionID = c.CS_ID INNER JOIN vwTape t ON b.BS_TapeID = t.T_ID INNER JOIN vwBlock bl ON b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate left join Program pg on pg.BlockID = bl.B_ID and 
									((b.S_WeekDay = 1 and pg.Mo = 1) or 
                                        (b.S_WeekDay = 2 and pg.Tu = 1) or 
                                        (b.S_WeekDay = 3 and pg.We = 1) or 
                                        (b.S_WeekDay = 4 and pg.Th = 1) or 
                                        (b.S_WeekDay = 5 and pg.Fr = 1) or 
                                        (b.S_WeekDay = 6 and pg.Sa = 1) or 
                                        (b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime  INNER JOIN Chanel cn ON b.BS_ChanelID = cn.ID, StdDuration std WHERE std.MinDur < t.T_Duration AND t.T_Duration <= std.MaxDur and b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}GROUP BY c.C_SignSource, c.CUS_Name, c.C_ID, c.C_Code, C.C_Content, C.CS_Code, C.CS_Discount, c.CS_BonusDiscount, b.P_Discount, t.T_Code, t.T_Name, t.T_Duration, t.P_Name, bl.BN_BroadcastTime, bl.B_Code, bl.BN_Name, bl.SB_Name, c.CT_Name, bl.B_Name, bl.BG_PrintedName, pg.Name, bl.BG_Name, bl.SB_Name, bl.SB_MaxDuration, cn.Name, year(b.SP_BookDate),month(b.SP_BookDate), day(b.SP_BookDate), b.SP_BookDate,b.BS_Code, dbo.myWeekDay(b.SP_BookDate), b.SP_Position, b.SP_Ord ";
                // {0} to {10} are the filters, {11} is CType and {12} is UserID. UserID must stay
                // last because {12} appears in every ToMoney call, and removing CType would shift
                // it into the wrong slot.
                return String.Format(sql,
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
                                     CType,
                                     UserID
                    );
            }
        }

        /// <summary>
        /// Priority-position tracking: per contract section, book date, block, tape, schedule code,
        /// position and notes, it compares the priority spots placed with those requested in notes.
        /// </summary>
        public string BangKeTheoDoiViTriUUTien
        {
            get
            {
                // SP_Position, SP_Note and BS_Note are all grouped, so each row has one position
                // and one pair of notes; each SUM(case …) therefore equals either the row's spot
                // count or 0. [Spot ưu tiên-all] adds 'A' spots with SP_Pending = 1 to the non-'A'
                // spots. [Ưu tiên còn lại] is noted spots minus non-'A' spots: five noted spots at
                // position 'B' give 5 − 5 = 0, and at 'A' give 5 − 0 = 5. len() of a null note is
                // null, so such a spot counts as not noted. Both money columns pass raw sums to
                // ToMoney with no ×1000 factor.
                String BangKeVTuutien =
                    @"SELECT 
                    c.Cus_Name AS [Khách hàng], 
                    c.C_Code AS [Hợp đồng], 
                    c.CS_Code as [Điều khoản],   
                    c.C_SignSource as [ĐV Ký], 
                    c.CT_Name as [Loại], 
                    YEAR(b.SP_BookDate) as [Năm], 
                    MONTH(b.SP_BookDate) as [Tháng], 
                    b.SP_BookDate AS [Ngày], 
                    dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                    dbo.myQuater(b.SP_BookDate) AS [Quý], 
                    [dbo].[ToMoney]({12}, c.C_ID, SUM(b.SP_GrossPriorityAmount), 1) as [Giá ưu tiên], 
                    SUM(case when b.SP_Position <> 'A' then 1 else 0 end) as [Spot ưu tiên], 
                    SUM(case when b.SP_Position <> 'A' then 1 else 0 end) + SUM(case when b.SP_Position = 'A' and b.SP_Pending = 1 then 1 else 0 end) as [Spot ưu tiên-all], 
                    --case when SUM(case when len(b.SP_Note) > 0 or len(b.BS_Note) > 0 then 1 else 0 end) = 0 then -1 else 1.0*SUM(case when b.SP_Position <> 'A' then 1 else 0 end) + SUM(case when b.SP_Position = 'A' and b.SP_Pending = 1 then 1 else 0 end)/SUM(case when len(b.SP_Note) > 0 or len(b.BS_Note) > 0 then 1 else 0 end) end as [Ưu tiên còn lại] ,
                    SUM(case when len(b.SP_Note) > 0 or len(b.BS_Note) > 0 then 1 else 0 end) - SUM(case when b.SP_Position <> 'A' then 1 else 0 end) as [Ưu tiên còn lại] ,
                    SUM(case when len(b.SP_Note) > 0 or len(b.BS_Note) > 0 then 1 else 0 end) as [Số spot ưu tiên yêu cầu],
                    bl.B_Name as [Block], 
                    bl.BG_Name as [Nhóm Block], 
                    bl.SB_Name as [CUT], 
                    t.p_Name as [Tên sản phẩm], 
                    b.SP_Position as [Vị trí], 
                    b.SP_Note as [Ghi chú spot], 
                    b.BS_Note as [Ghi chú book] ,
                    [dbo].[ToMoney]({12}, c.C_ID, SUM(b.SP_Amount), 1) as [Đơn giá],
                    b.BS_Code as [Mã lịch],
                    t.T_Name as [Tên băng]
                FROM    dbo.vwBooking b INNER JOIN 
                        dbo.vwContract c ON b.BS_ContractSectionID = c.CS_ID 
                        --INNER JOIN dbo.vwBlock bl ON b.S_SubBlockID = bl.SB_ID 
                        left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                        inner join vwTape t on t.T_ID = b.BS_TapeID 
                WHERE b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                GROUP BY c.C_SignSource, c.Cus_Name, c.C_ID, c.C_Code, c.CS_Code,  c.CT_Name, 
                        YEAR(b.SP_BookDate), dbo.myQuater(b.SP_BookDate),MONTH(b.SP_BookDate), dbo.myWeekDay(b.SP_BookDate), b.SP_BookDate, bl.B_Name,bl.BG_Name, bl.SB_Name, t.T_Name, t.p_Name, b.BS_Code, b.SP_Position, b.BS_Note, b.SP_Note ";
                // Placeholders map as in BangKeQuangCao: filters in {0} to {10}, CType in {11},
                // UserID in {12}. Here the block-time and block-code slots test the left-joined
                // vwBlock columns.
                return String.Format(BangKeVTuutien,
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
                                     CType,
                                     UserID
                    );
            }
        }

        /// <summary>
        /// Booked value per contract section by year, quarter, month, block and block group, shown
        /// next to the section's own value and exclude value.
        /// </summary>
        public string BangKeTheoDoiThucBookQuaTungThoiKy
        {
            get
            {
                // [Giá trị] applies discount and bonus to SP_Amount, and [Thành tiền] applies them
                // to SP_GrossAmount. isnull turns a missing amount into 0 and a missing discount
                // into none. For example, amount 200 with discount 10 and bonus 5 gives 200 ×
                // 90/100 = 180, then × 95/100 = 171, with no ×1000 factor. [Tổng giá trị] is
                // CS_Value + CS_ExcludeValue, e.g. 100 + 20 = 120. The 30s count comes from the
                // tape view's STD_Spot30Ratio. vwBlock is inner-joined here, so bookings with no
                // block covering their date are left out.
                String BangKe =
                    @"SELECT c.Cus_Name AS [Khách hàng], c.C_Code AS [Hợp đồng], c.CT_Name as [Loại hợp đồng], C.C_Content as [Nội dung], c.CS_Code as [Điều khoản],  c.C_SignSource as [ĐV Ký], c.CS_Value as [Giá trị ĐK], c.CS_ExcludeValue as [GT trao đổi], (c.CS_Value + c.CS_ExcludeValue) as [Tổng giá trị], YEAR(b.SP_BookDate) as [Năm], MONTH(b.SP_BookDate) as [Tháng], dbo.myQuater(b.SP_BookDate) AS [Quý], [dbo].[ToMoney]({12}, c.C_ID, SUM(isnull(b.SP_Amount,0) * (100 - isnull(dbo.GetDiscount(c.CS_Discount, b.P_Discount),0))/100*(100 - c.CS_BonusDiscount)/100), 0) AS [Giá trị],  [dbo].[ToMoney]({12}, c.C_ID, SUM(isnull(b.SP_GrossAmount,0) * (100 - isnull(dbo.GetDiscount(c.CS_Discount, b.P_Discount),0))/100*(100 - c.CS_BonusDiscount)/100), 0) as [Thành tiền], Count(*) AS [Số spot],  SUM(t.STD_Spot30Ratio) AS [Số spot 30s], bl.BN_Name as [Block], bl.BG_Name as [Nhóm Block] FROM    dbo.vwBooking b INNER JOIN dbo.vwContract c ON b.BS_ContractSectionID = c.CS_ID INNER JOIN dbo.vwBlock bl ON b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate INNER JOIN  dbo.vwTape t ON b.BS_TapeID = t.T_ID	 WHERE b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}GROUP BY c.C_SignSource, c.Cus_Name, c.C_Code, c.C_ID,  c.CS_Code,  c.CT_Name, c.CS_Value,c.CS_ExcludeValue, YEAR(b.SP_BookDate), dbo.myQuater(b.SP_BookDate),MONTH(b.SP_BookDate), bl.BN_Name,bl.BG_Name,c.C_Content ";
                // Same positional mapping as the other listings: {0} to {10} filters, {11} CType
                // and {12} UserID, which must stay last because every ToMoney call uses it.
                return String.Format(BangKe,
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
                                     CType,
                                     UserID
                    );
            }
        }

  }
}
