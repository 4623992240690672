/*
 * Builds the SQL for three GRP and contract-benefit reports on the report filter form, and for two
 * of them runs it and returns the DataSet. Each query is a literal with numbered placeholders that
 * String.Format fills from the form's filter helpers, GetCustomersPara and Paramenterized, which
 * read properties such as Contract, Tape, FromDate and ToDate. GetBangKeGRP puts the UpdateGRP
 * batch in front of its query, so the GRP totals are recomputed in the same call before they are
 * read. All three queries count only booked spots with status 0, 1 or 4.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using TVAMS.UTIL;
using DataAccessServices;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : Form
    {
        /// <summary>
        /// Returns the SQL without running it. The query lists, per booking date and contract
        /// section, the net amount booked before and from a cutoff date and what remains of the
        /// section's value and exchange value. A spot's net amount is SP_Amount minus the
        /// dbo.GetDiscount percent, then minus CS_BonusDiscount. For example, 1,000,000 with
        /// discounts 20 and 5 gives 1,000,000 × 80/100 × 95/100 = 760,000.
        /// </summary>
        public string BangKeTheoDoiTraQuyenLoi
        {

            get
            {
                string date1 = "";
                // If FromDate is unset (DateTime.MinValue), date1 takes the text of
                // DateTimeUtil.MinDate. date1 is the cutoff that gets quoted into the SELECT's
                // {0}.
                if (FromDate == DateTime.MinValue)
                {
                    date1 = DateTimeUtil.MinDate.ToString();
                }
                string date2 = "";
                if (ToDate == DateTime.MinValue)
                {
                    date2 = DateTimeUtil.MinDate.ToString();
                }
                // The inner String.Format fills only the twelve filters of the WHERE literal. The
                // {0} placeholders inside the SUM cases survive the concatenation and are filled
                // by the second Format. UserID is spliced in as text. Grouping by SP_BookDate
                // gives one row per day per contract section.
                string sql = "SELECT  year(b.SP_BookDate) AS [Năm], month(b.SP_BookDate) AS [Tháng], b.SP_BookDate AS [Ngày], dbo.myWeekDay(b.SP_BookDate) AS [Thứ], dbo.myQuater(b.SP_BookDate) AS [Quý], c.Cus_Name AS [Khách hàng], c.C_Code AS [Hợp đồng], c.CS_Code as [Điều khoản],  c.C_SignSource as [ĐV Ký], c.CT_Name as [Loại], c.C_Content as [Nội dung], " +
                    "[dbo].[ToMoney](" + UserID + ", c.C_ID, c.CS_Value/1000, 1) as [Giá trị điều khoản], " +
                    "[dbo].[ToMoney](" + UserID + ", c.C_ID, c.CS_ExcludeValue/1000, 1) as [Giá trị trao đổi], " +
                    "[dbo].[ToMoney](" + UserID + ", c.C_ID, SUM(case when b.SP_BookDate < {0} THEN 1 ELSE 0 END * b.SP_Amount * (100 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100*(100 - c.CS_BonusDiscount)/100), 1) AS [Số đầu kỳ],  " +
                    "[dbo].[ToMoney](" + UserID + ", c.C_ID, SUM(case when b.SP_BookDate >= {0} THEN 1 ELSE 0 END * b.SP_Amount * (100 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100*(100 - c.CS_BonusDiscount)/100), 1) AS [Thực book trong kỳ],  " +
                    "[dbo].[ToMoney](" + UserID + ", c.C_ID, c.CS_ExcludeValue/1000 - SUM(b.SP_Amount * (100 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100*(100 - c.CS_BonusDiscount)/100), 1) as [Còn lại trao đổi], " +
                    "[dbo].[ToMoney](" + UserID + ", c.C_ID, c.CS_Value/1000 - SUM(b.SP_Amount * (100 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100*(100 - c.CS_BonusDiscount)/100), 1) as [Còn lại điều khoản] " +
                    "FROM dbo.vwBooking b INNER JOIN dbo.vwContract c ON b.BS_ContractSectionID = c.CS_ID INNER JOIN dbo.vwBlock bl ON b.S_SubBlockID = bl.SB_ID inner join vwTape t on b.BS_TapeID = t.T_ID  " +
                    String.Format(" WHERE b.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}",
                        GetCustomersPara(ChooseType.Customer, "c.Cus_Code"), Paramenterized("c.CT_Code", "=", Contract),
                        Paramenterized("c.CS_Code", "=", ContractSection), Paramenterized("b.BS_Code", "=", BookSchedule),
                        Paramenterized("t.P_Code", "=", Product), Paramenterized("t.T_Code", "=", Tape),
                        Paramenterized("b.SP_BookDate", ">=", FromDate), Paramenterized("b.SP_BookDate", "<=", ToDate),
                        Paramenterized("bl.B_StartTime", ">=", FromBlockTime), Paramenterized("bl.B_EndTime", "<=", ToBlockTime),
                        GetCustomersPara(ChooseType.Block, "bl.B_Code"), CType) +
                    "GROUP BY b.SP_BookDate, c.C_SignSource, c.Cus_Name, c.C_ID, c.C_Code, c.CS_Code, c.CT_Name, c.CS_ExcludeValue, c.C_Content, c.CS_Value ";

                // In the SELECT, {0} becomes date1 in single quotes. Spots booked before that date
                // add to Số đầu kỳ, and spots on or after it add to Thực book trong kỳ.
                sql = String.Format(sql, "'" + date1 + "'", GetCustomersPara(ChooseType.Customer, "c.Cus_Code"), Paramenterized("c.C_Code", "=", Contract),
                    "'" + date2 + "'");

                return sql;
            }
        }

        /// <summary>
        /// This T-SQL batch has no WHERE, so it rewrites every GRP row from the GPRP of its booking
        /// schedules' spots. RequestGRP comes from spots with status 5, and GPRP from spots with
        /// status 0, 1 or 4; isnull makes either 0 when no spots match. PurchaseGRP is then copied
        /// from GPRP and capped at MaxGRP, and the cap must run after the copy. For example, GPRP
        /// 120 with MaxGRP 100 leaves PurchaseGRP at 100.
        /// </summary>
        private string UpdateGRP()
        {
            return @"update GRP
                set RequestGRP = isnull((
                select SUM(spot.GPRP) from BookScheduler inner join Spot on BookScheduler.ID = spot.BookScheudlerID
	                where grp.ID = BookScheduler.GRPID and spot.Status = 5), 0)
	
                update GRP
                set GPRP = isnull((
                select SUM(spot.GPRP) from BookScheduler inner join Spot on BookScheduler.ID = spot.BookScheudlerID
	                where grp.ID = BookScheduler.GRPID and spot.Status in (0, 1, 4)), 0)
	
                update GRP
                set PurchaseGRP = GPRP
                --where PurchaseGRP > 0
	
                update GRP
                set PurchaseGRP = MaxGRP
                where PurchaseGRP > MaxGRP

            ";
        }

        /// <summary>
        /// Runs the update batch and the GRP sales listing in one ExecuteQuery, so the listing
        /// reads freshly recomputed GRP rows.
        /// </summary>
        public DataSet GetBangKeGRP()
        {

            string updateGRP = UpdateGRP();
            // GrossValue is PurchaseGRP × CPRP when PurchaseGRP is nonzero, e.g. 100 × 2,000 =
            // 200,000. Otherwise it is CPRP times the summed GPRP when that sum is within MaxGRP,
            // and CPRP × MaxGRP when it is not. The CountSpots inner join counts spots with status
            // 0, 1 or 4 per contract section, tape and ValidFrom month, and drops any GRP row with
            // no such spots.
            string sql = @"
            select cus.PrintedName as Cus_PrintedName, ct.Code as C_Code
            , t.Name as T_Name, p.Name as P_Name
            , YEAR(grp.BookMonth)as [Year], MONTH(grp.BookMonth) as [Month], t.Code as T_Code, t.Duration as T_Duration
            , sum(grp.RequestGRP) as CS_RequestRating, sum(grp.GPRP) as GPRP, grp.CPRP, e.Name as Emp
            , grp.MaxGRP as CS_MaxGRP
            --,bs.Code
            , CountSpots.SpotNum as Spots
            ,case when grp.PurchaseGRP <> 0 then grp.PurchaseGRP*grp.CPRP when sum(grp.GPRP) <= grp.MaxGRP then grp.CPRP*sum(grp.GPRP) when grp.PurchaseGRP is null or grp.PurchaseGRP = 0 then grp.CPRP*grp.MaxGRP else grp.PurchaseGRP*grp.CPRP end as GrossValue
            ,case when grp.PurchaseGRP <> 0 then grp.PurchaseGRP*grp.CPRP when sum(grp.GPRP) <= grp.MaxGRP then sum(grp.GPRP) when grp.PurchaseGRP is null or grp.PurchaseGRP = 0 then grp.MaxGRP else grp.PurchaseGRP end as GrossGRP
            ,cs.Discount + cs.BonusDiscount as Discount
            from GRP grp inner join Tape t on grp.TapeID = t.ID
            inner join ContractSection cs on grp.ContractSectionID = cs.ID --and cs.CType = 0
            inner join (select bs.ContractSectionID, bs.TapeID, MONTH(bs.ValidFrom) as [Month], count(sp.ID) as SpotNum from 
            BookScheduler bs 
            inner join Spot sp on sp.BookScheudlerID = bs.ID
            where sp.Status in (0, 1, 4)
            group by bs.ContractSectionID, bs.TapeID, MONTH(bs.ValidFrom)
            ) CountSpots on CountSpots.ContractSectionID = cs.ID and CountSpots.TapeID = t.ID and CountSpots.[Month] = MONTH(grp.BookMonth)
            inner join Contract ct on cs.ContractID = ct.ID
            inner join Customer cus on ct.CustomerID = cus.ID
            inner join Product p on t.ProductID = p.ID
            inner join Employee e on e.ID = ct.EmployeeID
            where {0} AND {1} AND {2} AND {3} and {4} and {5} and {6}
            group by YEAR(grp.BookMonth), MONTH(grp.BookMonth), e.Name, cus.PrintedName, ct.Code, cs.Discount, cs.BonusDiscount, t.Code, t.Duration, t.Name, p.Name
            , grp.ID, grp.CPRP, grp.MaxGRP, grp.PurchaseGRP, cs.id, CountSpots.SpotNum--, bs.Code--, cs.id,
            order by YEAR(grp.BookMonth), MONTH(grp.BookMonth), p.Name, t.Name, t.Duration, t.Code";

            // The seven filters fill {0} to {6} in order: customer, contract, section, tape,
            // product, then the BookMonth range.
            sql = updateGRP + String.Format(sql, GetCustomersPara(ChooseType.Customer, "cus.Code"),
                Paramenterized("ct.Code", "=", Contract), Paramenterized("cs.Code", "=", ContractSection),
                Paramenterized("t.Code", "=", Tape), Paramenterized("p.Code", "=", Product),
                Paramenterized("grp.BookMonth", ">=", FromDate), Paramenterized("grp.BookMonth", "<=", ToDate));

            DBAccess dbAccess = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            // ExecuteQuery returns its result through the out parameter, which replaces the
            // DataSet created on the line before.
            dbAccess.ExecuteQuery(sql, out ds);

            return ds;

        }

        /// <summary>
        /// For GRP contracts (C_CType = 1), sums the value of GRP converted to 30-second spots per
        /// customer, contract, section and month, together with the section's discount and bonus
        /// discount.
        /// </summary>
        public DataSet GetTheoDoiDiscountGRP()
        {

            // The inner query makes one row per customer, section, month and tape, with GRP30 =
            // STD_Spot30Ratio × GPRP of the matching GRP row. The outer query sums GRP30 × CPRP
            // over tapes; for example, ratio 1.5, GPRP 40 and CPRP 2,000 give 60 × 2,000 =
            // 120,000. The inner join on the grouped BookScheduler subquery keeps only sections
            // that have a booking schedule.
            string sql = @"select grp.Cus_PrintedName, grp.Cus_Address, grp.Cus_Phone, grp.Cus_Fax, grp.C_Code, grp.CS_Code, SUM(grp.GRP30*grp.CPRP) as [Value], grp.Year as [Year], grp.Month as [Month], grp.CS_Discount, grp.CS_BonusDiscount
from (
select  c.Cus_PrintedName, c.Cus_Address, c.Cus_Phone, c.Cus_Fax, c.CS_Code, c.C_Code, c.CS_Discount, c.CS_BonusDiscount, year(b.SP_BookDate)as [Year], 
	month(b.SP_BookDate) as [Month],t.T_Code, 
	t.T_Name, t.T_Duration, t.P_Name,g.GPRP as GPRP,
	count(*) as Spots, g.RequestGRP as CS_RequestRating, 
	g.MaxGRP as CS_MaxGRP, 
	case when g.GPRP < g.MaxGRP then g.GPRP else g.MaxGRP end as GrossGRP, 
		g.CPRP as CPRP,  (case when g.GPRP < g.MaxGRP then g.GPRP else g.MaxGRP end)*g.CPRP as GrossValue,t.STD_Spot30Ratio*g.GPRP as GRP30, e.Name as Emp 
    from vwContract c inner join vwBooking b on c.CS_ID = b.BS_ContractSectionID                               
		inner join vwTape t on b.BS_TapeID = t.T_ID inner join GRP g on g.ContractSectionID = c.CS_ID and MONTH(g.BookMonth) = MONTH(b.SP_BookDate)
		left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
		inner join Employee e on e.ID = c.C_EmployeeID inner join (             
		select contractsectionID, sum(gprp) as gprp from BookScheduler bsch group by contractsectionID) book on book.contractsectionID = c.CS_ID
					where c.C_CType = 1 and b.SP_Status in (0, 1, 4)  AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10}
        group by c.Cus_PrintedName, c.Cus_Address, c.Cus_Phone, c.Cus_Fax, c.C_Code, c.CS_Code, c.CS_Discount, c.CS_BonusDiscount, year(b.SP_BookDate), month(b.SP_BookDate), e.Name, t.P_Name,t.T_Code, t.T_Name, t.T_Duration, t.STD_Spot30Ratio, g.GPRP, g.RequestGRP, g.MaxGRP, g.CPRP--, book.GPRP
                ) grp
                
group by grp.Cus_PrintedName, grp.Cus_Address, grp.Cus_Phone, grp.Cus_Fax, grp.Year, grp.Month, grp.C_Code, grp.CS_Code, grp.CS_Discount, grp.CS_BonusDiscount";


            // The eleven filters fill {0} to {10} in order: customer, contract, section, booking
            // schedule, tape, product, block time range, booking date range, then block code.
            sql = string.Format(sql, GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                Paramenterized("c.C_Code", "=", Contract), Paramenterized("c.CS_Code", "=", ContractSection),
                Paramenterized("b.BS_Code", "=", BookSchedule), Paramenterized("t.T_Code", "=", Tape), Paramenterized("t.P_Code", "=", Product),
                Paramenterized("bl.B_StartTime", ">=", FromBlockTime), Paramenterized("bl.B_EndTime", "<=", ToBlockTime),
                Paramenterized("b.SP_BookDate", ">=", FromDate), Paramenterized("b.SP_BookDate", "<=", ToDate),
                 GetCustomersPara(ChooseType.Block, "bl.B_Code"));

            DBAccess dbAccess = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dbAccess.ExecuteQuery(sql, out ds);

            return ds;
        }

    }
}
