using System;
using System.Collections.Generic;
using System.Collections;
using DataAccessServices;
using System.Data;
using DevExpress.XtraReports.UI;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.UTIL;
using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Static report helpers. Each one builds SQL text, runs it through a fresh DBAccess instance
    /// and returns the DataSet. Some first add computed columns to the first table, which the
    /// report layouts then read by column name.
    /// </summary>
    internal class PrintReports
    {
        /// <summary>
        /// Builds the daily schedule for one date, ad kind and channel code. The user picks ad
        /// styles in a dialog first, and the query returns one row per booked spot. Afterwards
        /// SpotOrd is renumbered from 1 within each run of rows sharing a SubBlockCode, and a
        /// BlockTime text column is added.
        /// </summary>
        public static DataSet GetLichphatngay(DateTime date, int kind, string chanelCode)
        {
            // Styles is read straight after Display returns, so the style filter uses whatever
            // selection the form holds at that point.
            TVCTypesChoosenFrm.Display(TVCDisplay.DailySchedule);
            IList<string> adTypes = TVCTypesChoosenFrm.Styles;
            // Turns the chosen styles into one OR group in parentheses. For styles "0" and "7" the
            // loop yields "(AdType.style = 0 OR AdType.style = 7)". The closing parenthesis is
            // appended only after the last item.
            string adQueryString = "(";
            for (int i = 0; i < adTypes.Count; i++)
            {
                // Each style is inserted without quotes, so the values must be numeric text to
                // compare with the Style column.
                adQueryString += string.Format("AdType.style = {0}", adTypes[i]);
                if (i + 1 < adTypes.Count)
                {
                    adQueryString += " OR ";
                }
                else
                {
                    adQueryString += ")";
                }
            }
            // Each duration column (QuangCao, Trailer, Gat, TuGioiThieu, TapeDurationExcludeGAT)
            // is t.Duration or 0, depending on its CASE test of AdType.Style, so each category can
            // be summed. Rows are kept when BookDate is the same calendar day as date (DATEDIFF =
            // 0), status is 0, 1 or 4, style is not 1 to 3, style is among the chosen ones and the
            // escaped channel code matches. Kind -1 disables the kind filter. Note prefers a
            // non-empty spot note over the booking note. CutSpot counts all spots in the same slot
            // that day. PreOrder 0 puts spots whose note contains 'OrderVT:' ahead of others with
            // the same sp.Ord.
            string sql =
                string.Format(@"
            SELECT  CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS [Time],
            --SELECT bn.StartTime AS [Time],
			sb.PrintedName as SubBlockName,
			--case when sb.[Order] = 0 then N'Quảng cáo trước ' + bn.Name
            --     when sb.[Order] > 0 and sb.[Order] < 10 then N'Quảng cáo giữa ' + bn.Name
            --     else N'Quảng cáo Sau ' +  bn.Name end as [BlockName]                 
            b.Code as [BlockName]
            ,sb.Name AS [SubBlockCode],
			--, case when t.Name like N'GẠT%' then '0' else sp.Position end as [Position],
			t.Name AS TapeName, t.Code AS TapeCode, t.Duration AS TapeDuration, dp.Name as DayPeriodName,
            (CASE WHEN AdType.Style = 4 THEN 0 ELSE 1 END)*t.Duration AS TapeDurationExcludeGAT,
            (CASE WHEN AdType.Style = 0 THEN 1 ELSE 0 END)*t.Duration AS QuangCao,
            --(CASE WHEN AdType.Code LIKE N'%Trailer%' THEN 1 ELSE 0 END)*t.Duration AS Trailer,
            (CASE WHEN AdType.Style = 7 THEN 1 ELSE 0 END)*t.Duration AS Trailer,
            --(CASE WHEN AdType.Code LIKE N'%Gat%' THEN 1 ELSE 0 END)*t.Duration AS Gat,
            (CASE WHEN AdType.Style = 4 THEN 1 ELSE 0 END)*t.Duration AS Gat,
            --(CASE WHEN AdType.Code LIKE N'%TuGioiThieu%' THEN 1 ELSE 0 END)*t.Duration AS TuGioiThieu,
            (CASE WHEN AdType.Style = 5 THEN 1 ELSE 0 END)*t.Duration AS TuGioiThieu,
			--sp.Ord  AS ChannelName,
			--dp.StartTime,
            AdType.Code as AdType,
			bs.Code as BookCode ,
			dp.StartTime As DayPeriodOrder, 
            --CASE WHEN AdType.Style = 4 THEN '0' else sp.Position end as [OrgPos],
            sp.Position as [OrgPos],
            dp.StartTime As DayPeriodOrder, 
            --CASE WHEN AdType.Style = 4 THEN '0' else '1' end as [OrgPos1],
            '1' as [OrgPos1],
			CASE WHEN sp.Note is not null and sp.Note != N'' THEN sp.Note ELSE bs.Note END as [Note],
			bn.Name as [BlockN],
			case when sb.[Order] = 10 or sb.[Order] = 0 or sb.[Order] = 9 then 0 else  sb.[Order] end as [OrdSubBlock],
            sp.Ord as [SpotOrd],
			sb.[Order] as BlockOrder, sp.Position as SpotPosition, case when sp.Position <> 'A' then sp.Position else '0' end as SpotPosition1,
            bn.StartTime as [STime], bn.EndTime as[ETime], c.Code as [ChanelCode], p.Name as [ProductName], sp.Pending, counter.CutSpot,
            case when sp.Note like '%OrderVT:%' then 0 else 1 end as [PreOrder], cs.CS_CType as GRPSpot
	FROM    DaySession dp INNER JOIN 
			Block b ON dp.ID = b.DaySessionID INNER JOIN
            BlockNames bn on b.ID = bn.BlockID INNER JOIN 
			BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN
			SubBlock sb ON  b.ID = sb.BlockID INNER JOIN
			Slot ON Slot.SubBlockID = sb.ID INNER JOIN
			Spot sp ON sp.SlotID = Slot.ID and sp.BookDate between bn.StartDate and bn.EndDate INNER JOIN
			BookScheduler bs ON bs.ID = sp.BookScheudlerID  inner join
                 vwContract cs on bs.ContractSectionID = cs.CS_ID INNER JOIN
			[Tape] t ON bs.TapeID = t.ID INNER JOIN
            Product p on p.ID = t.ProductID INNER JOIN
			Chanel c ON bs.ChanelID = c.ID INNER JOIN
			dbo.AdType ON t.AddTypeID = dbo.AdType.ID 			
            left join (select BookDate, count(id) CutSpot, SlotID from Spot group by BookDate, SlotID) counter on counter.BookDate = sp.BookDate and sp.SlotID = counter.SlotID

    WHERE DATEDIFF(d, sp.BookDate, " + string.Format("'{0}'", DateTimeUtil.StandardizeDateTime(date)) + @") = 0
        AND sp.Status IN ( 0, 1, 4 ) AND (AdType.Kind = " + kind + " OR " + kind + @" = -1) AND AdType.Style not in (1, 2, 3) AND " + adQueryString +
            string.Format(" AND c.Code = {0}", DBVar.EscByVarType(chanelCode.ToString(), DBVar.Type.DBString)) + @"
   -- WHERE AdType.kind = 1 AND
	--	sp.BookDate = {0}
	--	AND sb.Status = 2
	--	and sp.IsStatus in (0,1,4)
	--	and (t.isPopup = 0 or t.isPopup is null)
	ORDER BY    bn.StartTime,b.Code, bn.Name, sb.[Order], sp.Ord, [PreOrder], t.Code
		", date.Day);

            DataAccessServices.DBAccess accessDB = DataAccessServices.DBAccess.CreateInstance();
            DataSet resultDataSet = new DataSet();
            // ExecuteQuery hands the rows back through its out parameter, replacing the DataSet
            // created on the line above.
            accessDB.ExecuteQuery(sql, out resultDataSet);

            // Post-processing runs only when the query produced a table; otherwise the DataSet is
            // returned as it came back.
            if(resultDataSet.Tables.Count > 0)
            {
                // BlockTime is built from the STime and ETime columns: a start of 19:45 and an end
                // of 20:00 give "19:45 - 20:00".
                resultDataSet.Tables[0].Columns.Add("BlockTime", typeof(string));

                // i is the running position within the current sub-block, which relies on the
                // ORDER BY keeping one sub-block's rows adjacent. Example: SubBlockCode values A,
                // A, A, B give SpotOrd 1, 2, 3, 1.
                int i = 1;
                for (int j = 0; j < resultDataSet.Tables[0].Rows.Count; j++)
                {
                    // Replaces the SpotOrd value from the database with the row's position inside
                    // its run.
                    resultDataSet.Tables[0].Rows[j]["SpotOrd"] = i;
                    resultDataSet.Tables[0].Rows[j]["BlockTime"] = string.Format("{0:HH:mm}", resultDataSet.Tables[0].Rows[j]["STime"]) + " - " +
                        string.Format("{0:HH:mm}", resultDataSet.Tables[0].Rows[j]["ETime"]);
                    // The last row has no successor to compare with, so the counter is simply left
                    // as it is.
                    if (j + 1 < resultDataSet.Tables[0].Rows.Count)
                    {
                        // The string casts make == compare the SubBlockCode text of this row and
                        // the next by value.
                        if ((string)resultDataSet.Tables[0].Rows[j]["SubBlockCode"] == (string)resultDataSet.Tables[0].Rows[j + 1]["SubBlockCode"])
                            ++i;
                        else
                            i = 1;
                    }
                }
            }
	        return resultDataSet;
        }
        /// <summary>
        /// Builds the programme schedule for one date from spots whose AdType.Style is 9. It then
        /// adds a CUTCOUNT column holding the size of each run of consecutive rows sharing a
        /// SubBlockCode.
        /// </summary>
        public static DataSet GetLichChuongTrinh(DateTime date) 
        {
            // BlockName gets a prefix by sub-block order: order 0 takes the first prefix, orders 1
            // to 9 the second, and any other order the third, each followed by the block name.
            // BlockTime here carries the block code, and OrdSubBlock folds orders 0, 9 and 10 into
            // 0.
            string sql =
            string.Format(@"
            --SELECT  CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS [Time],
            SELECT bn.StartTime AS [Time],
			sb.PrintedName as SubBlockName,
			case when sb.[Order] = 0 then N'Quảng cáo trước ' + bn.Name
                 when sb.[Order] > 0 and sb.[Order] < 10 then N'Quảng cáo giữa ' + bn.Name
                 else N'Quảng cáo Sau ' +  bn.Name end as [BlockName]                 
			,sb.PrintedName,
            sb.Name AS [SubBlockCode],
			--, case when t.Name like N'GẠT%' then '0' else sp.Position end as [Position],
			t.Name AS TapeName, t.Code AS TapeCode, t.Duration AS TapeDuration, dp.Name as DayPeriodName,
            (CASE WHEN AdType.Style = 4 THEN 0 ELSE 1 END)*t.Duration AS TapeDurationExcludeGAT,
            (CASE WHEN AdType.Style = 0 THEN 1 ELSE 0 END)*t.Duration AS QuangCao,
            --(CASE WHEN AdType.Code LIKE N'%Trailer%' THEN 1 ELSE 0 END)*t.Duration AS Trailer,
            (CASE WHEN AdType.Style = 7 THEN 1 ELSE 0 END)*t.Duration AS Trailer,
            --(CASE WHEN AdType.Code LIKE N'%Gat%' THEN 1 ELSE 0 END)*t.Duration AS Gat,
            (CASE WHEN AdType.Style = 4 THEN 1 ELSE 0 END)*t.Duration AS Gat,
            --(CASE WHEN AdType.Code LIKE N'%TuGioiThieu%' THEN 1 ELSE 0 END)*t.Duration AS TuGioiThieu,
            (CASE WHEN AdType.Style = 5 THEN 1 ELSE 0 END)*t.Duration AS TuGioiThieu,
			--sp.Ord  AS ChannelName,
			--dp.StartTime,
			dbo.BookScheduler.Code as BookCode ,
			dp.StartTime As DayPeriodOrder, 
            --CASE WHEN AdType.Style = 4 THEN '0' else sp.Position end as [OrgPos],
            sp.Position as [OrgPos],
            dp.StartTime As DayPeriodOrder, 
            --CASE WHEN AdType.Style = 4 THEN '0' else '1' end as [OrgPos1],
            '1' as [OrgPos1],
			sp.Note as [Note],
			bn.Name as [BlockN],
			case when sb.[Order] = 10 or sb.[Order] = 0 or sb.[Order] = 9 then 0 else  sb.[Order] end as [OrdSubBlock],
            sp.Ord as [SpotOrd],
			sb.[Order] as BlockOrder,
			b.Code	as [BlockTime], sp.Position as SpotPosition, case when sp.Position <> 'A' then sp.Position else '0' end as SpotPosition1
	FROM    DaySession dp INNER JOIN 
			Block b ON dp.ID = b.DaySessionID INNER JOIN
            BlockNames bn on b.ID = bn.BlockID INNER JOIN 
			BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN
			SubBlock sb ON  b.ID = sb.BlockID INNER JOIN
			Slot ON Slot.SubBlockID = sb.ID INNER JOIN
			Spot sp ON sp.SlotID = Slot.ID and sp.BookDate between bn.StartDate and bn.EndDate INNER JOIN
			dbo.BookScheduler ON BookScheduler.ID = sp.BookScheudlerID  INNER JOIN
			[Tape] t ON BookScheduler.TapeID = t.ID INNER JOIN
			Chanel c ON BookScheduler.ChanelID = c.ID INNER JOIN
			dbo.AdType ON t.AddTypeID = dbo.AdType.ID 			
    WHERE DATEDIFF(d, sp.BookDate, " + string.Format("'{0}'", DateTimeUtil.StandardizeDateTime(date)) + @") = 0
        AND sp.Status IN ( 0, 1, 4 ) AND AdType.style = 9

   -- WHERE AdType.kind = 1 AND
	--	sp.BookDate = {0}
	--	AND sb.Status = 2
	--	and sp.IsStatus in (0,1,4)
	--	and (t.isPopup = 0 or t.isPopup is null)
	ORDER BY    bn.StartTime, bn.Name, sb.[Order], sp.Ord
		", date.Day);
            DataAccessServices.DBAccess accessDB = DataAccessServices.DBAccess.CreateInstance();
            DataSet resultDataSet = new DataSet();
            accessDB.ExecuteQuery(sql, out resultDataSet);
            // As in GetLichphatngay, the counting pass runs only when a table came back.
            if (resultDataSet.Tables.Count > 0)
            {
                // Example: codes A, A, A, B. At j = 0 the while loop stops at i = 3 with Cutcount
                // 3, and rows 0 to 3 get 3. Then j moves to 3, and run B gives Cutcount 1,
                // rewriting row 3 with 1. The result is 3, 3, 3, 1.
                resultDataSet.Tables[0].Columns.Add("CUTCOUNT", typeof(int));
                int i = 0;
                int Cutcount = 1;
                for (int j = 0; j < resultDataSet.Tables[0].Rows.Count; j++)
                {
                    // Each run restarts the count at 1 for row j itself, and i starts scanning
                    // from the following row.
                    Cutcount = 1;
                    i = j + 1;
                    // The scan stops at the first row whose code differs from row j, or at the end
                    // of the table; i then points at the start of the next run.
                    while (i < resultDataSet.Tables[0].Rows.Count &&
                             (string)resultDataSet.Tables[0].Rows[i]["SubBlockCode"]==(string)resultDataSet.Tables[0].Rows[j]["SubBlockCode"]
                             )
                    {
                        Cutcount++;
                        i++;
                    }
                    // k runs up to Cutcount + j inclusive, so it also writes the first row of the
                    // next run. That value is replaced when that run is processed, and the
                    // row-count bound keeps the last run inside the table.
                    for (int k = j; k < resultDataSet.Tables[0].Rows.Count && k <= Cutcount + j; k++)
                        resultDataSet.Tables[0].Rows[k]["CUTCOUNT"] = Cutcount;
                    // Setting j to i - 1 lets the for loop's increment land on the first row of
                    // the next run, so each run is counted once.
                    j = i - 1;
                    
                }
            }
            return resultDataSet;
        }
        /// <summary>
        /// Lists spots with Status 2 on the given date, in sub-blocks that also have Status 2, one
        /// row per spot, with X marks per status and a note naming the preceding active spot.
        /// </summary>
        public static DataSet GetPhieuHuyLichPhatSong(DateTime date)
        {
            // Because the WHERE keeps only Status 2, isHuy is 'X' on every row, while isbosung and
            // isDieuChinh stay blank. The dsch subquery finds the active spot (status 0, 1 or 4)
            // with the same slot and date and an Ord one lower. If a cancelled spot at Ord 3
            // follows an Ord 2 spot with tape code T1, Note is "Sau: T1"; if no such spot exists,
            // Note is empty. BlockNames is left-joined, so spots still appear when no name range
            // covers their date. The date condition comes from Paramenterized, so a date before
            // 1900 drops it.
            string sql =
            string.Format(@"SELECT  sb.Name + '-' + sb.PrintedName + 
                '(' + CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) + ')' as PrintedName,
			sp.BookDate as NgayPS,
			CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS thoigian,	
			bn.Name as TenChuongTrinh, 
            sp.BookDate as SP_BookDate,
			sb.[Order]  AS Cut,
			sb.Name  AS ViTri,
			sp.Position as VTUT,
			t.Duration AS TL,
			t.name as TenBang,
			t.Code AS MaBang,
			bs.Code as MaLich,
			bs.Note AS Ghichu,
            sp.Ord as [SpotOrd],
			case when sp.Status = 1 then 'X' else ' ' end as isbosung,
			case when sp.Status = 2 then 'X' else ' ' end as isHuy,
			case when sp.Status = 3 then 'X' else ' ' end as isDieuChinh,
            case when dsch.Code is null then '' else 'Sau: ' + dsch.Code end as [Note]
	FROM    DaySession dp INNER JOIN 
			Block b ON dp.ID = b.DaySessionID INNER JOIN
			BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN
			SubBlock sb ON  b.ID = sb.BlockID INNER JOIN
			Slot ON Slot.SubBlockID = sb.ID INNER JOIN
			Spot sp ON sp.SlotID = Slot.ID INNER JOIN
			BookScheduler bs ON bs.ID = sp.BookScheudlerID  INNER JOIN
			[Tape] t ON bs.TapeID = t.ID
            left join BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate
        left join 
            (select dtp.Code, dsp.BookDate, dsp.SlotID, dsp.Ord
            from Spot dsp inner join BookScheduler dbs on dsp.BookScheudlerID = dbs.ID
            inner join Tape dtp on dbs.TapeID = dtp.ID
            where dsp.Status in (0, 1, 4)) 
            dsch on sp.SlotID = dsch.SlotID and sp.Ord - 1 = dsch.Ord and sp.BookDate = dsch.BookDate
	WHERE sp.Status = 2 and {0} /* Spot huy */ AND sb.Status = 2 /* SubBlock có in l?ch */ --AND sp.Date = @Day 
	ORDER BY bn.StartTime, thoigian, sb.[Order], sb.PrintedName,sp.Ord", Paramenterized("sp.BookDate", " = ", date));

            DataAccessServices.DBAccess accessDB = DataAccessServices.DBAccess.CreateInstance();
            DataSet resultDataSet = new DataSet();
            // The result is returned exactly as the query produced it, with no added columns.
            accessDB.ExecuteQuery(sql, out resultDataSet);
            return resultDataSet;
        }
        /// <summary>
        /// Runs the same cancelled-spot query as GetPhieuHuyLichPhatSong, except that PrintedName
        /// is the plain sb.PrintedName. It then fills a Content text column on every row of the
        /// first table.
        /// </summary>
        public static DataSet GetPhieuHuyLichPhatSong_CYRAVIK(DateTime date)
        {
            string sql =
            string.Format(@"SELECT  sb.PrintedName,
			sp.BookDate as NgayPS,
			CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS thoigian,	
			bn.Name as TenChuongTrinh, 
            sp.BookDate as SP_BookDate,
			sb.[Order]  AS Cut,
			sb.Name  AS ViTri,
			sp.Position as VTUT,
			t.Duration AS TL,
			t.name as TenBang,
			t.Code AS MaBang,
			bs.Code as MaLich,
			bs.Note AS Ghichu,
            sp.Ord as [SpotOrd],
			case when sp.Status = 1 then 'X' else ' ' end as isbosung,
			case when sp.Status = 2 then 'X' else ' ' end as isHuy,
			case when sp.Status = 3 then 'X' else ' ' end as isDieuChinh,
            case when dsch.Code is null then '' else 'Sau: ' + dsch.Code end as [Note]
	FROM    DaySession dp INNER JOIN 
			Block b ON dp.ID = b.DaySessionID INNER JOIN
			BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN
			SubBlock sb ON  b.ID = sb.BlockID INNER JOIN
			Slot ON Slot.SubBlockID = sb.ID INNER JOIN
			Spot sp ON sp.SlotID = Slot.ID INNER JOIN
			BookScheduler bs ON bs.ID = sp.BookScheudlerID  INNER JOIN
			[Tape] t ON bs.TapeID = t.ID
            left join BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate
        left join 
            (select dtp.Code, dsp.BookDate, dsp.SlotID, dsp.Ord
            from Spot dsp inner join BookScheduler dbs on dsp.BookScheudlerID = dbs.ID
            inner join Tape dtp on dbs.TapeID = dtp.ID
            where dsp.Status in (0, 1, 4)) 
            dsch on sp.SlotID = dsch.SlotID and sp.Ord - 1 = dsch.Ord and sp.BookDate = dsch.BookDate
	WHERE sp.Status = 2 and {0} /* Spot huy */ AND sb.Status = 2 /* SubBlock có in l?ch */ --AND sp.Date = @Day 
	ORDER BY bn.StartTime, thoigian, sb.[Order], sb.PrintedName,sp.Ord", Paramenterized("sp.BookDate", " = ", date));

            DataAccessServices.DBAccess accessDB = DataAccessServices.DBAccess.CreateInstance();
            DataSet resultDataSet = new DataSet();
            accessDB.ExecuteQuery(sql, out resultDataSet);
            // The Content column is added only when the query returned a table.
            if (resultDataSet.Tables.Count > 0)
            {
                resultDataSet.Tables[0].Columns.Add("Content", typeof(string));
                for (int i = 0; i < resultDataSet.Tables[0].Rows.Count; i++)
                {
                    // The column check comes first, so || short-circuits and Rows[i]["Brand"] is
                    // read only when that column exists; indexing a missing column would throw.
                    if (!resultDataSet.Tables[0].Columns.Contains("Brand") || string.IsNullOrEmpty(resultDataSet.Tables[0].Rows[i]["Brand"].ToString()))
                    {
                        // Example: PrintedName "P1", TL 30 and MaBang "T01" give "P1-30s-T01-(Nội
                        // dung thay đổi)".
                        resultDataSet.Tables[0].Rows[i]["Content"] =
                        string.Format("{0}-{1}-{2}-{3}", resultDataSet.Tables[0].Rows[i]["PrintedName"], resultDataSet.Tables[0].Rows[i]["TL"] + "s", resultDataSet.Tables[0].Rows[i]["MaBang"],
                        "(Nội dung thay đổi)");
                    }
                    else
                    {
                        // A non-empty Brand goes right after PrintedName, e.g. "P1-B1-30s-T01-(Nội
                        // dung thay đổi)".
                        resultDataSet.Tables[0].Rows[i]["Content"] =
                        string.Format("{0}-{1}-{2}-{3}-{4}", resultDataSet.Tables[0].Rows[i]["PrintedName"], resultDataSet.Tables[0].Rows[i]["Brand"], resultDataSet.Tables[0].Rows[i]["TL"] + "s", resultDataSet.Tables[0].Rows[i]["MaBang"],
                        "(Nội dung thay đổi)");                        
                    }
                }
            }

            return resultDataSet;
        }
        /// <summary>
        /// Produces one WHERE predicate for a text value. A null or empty value yields "(1 = 1)",
        /// which is always true, so it can sit in an AND chain without filtering anything.
        /// Otherwise the value goes through ObjectModel.GetCodeFrom and is then escaped as a string
        /// by DBVar, giving for example "bs.Code = " followed by the escaped code.
        /// </summary>
        private static string Paramenterized(string field, string op, string value)
        {
            if (string.IsNullOrEmpty(value))
            	return "(1 = 1)";
            else
                return string.Format("{0} {1} {2}", field, op, DBVar.EscByVarType(ObjectModel.GetCodeFrom(value), DBVar.Type.DBString));
        }
        /// <summary>
        /// Date overload. Any value before 1 January 1900, DateTime.MinValue included, yields the
        /// always-true "(1 = 1)". Later dates become the field, the operator and the standardized
        /// date in single quotes, so sp.BookDate with " = " compares against one exact date value.
        /// </summary>
        private static string Paramenterized(string field, string op, DateTime value)
        {
            if (value < new DateTime(1900, 1, 1))
                return "(1 = 1)";
            else
                return string.Format("{0} {1} '{2}'", 
                    field, op, DateTimeUtil.StandardizeDateTime(value));
        }
        /// <summary>
        /// Returns a same-day filter on sp.BookDate that ends in " AND ", so the caller can append
        /// the next condition directly. DateTime.MinValue returns an empty string, which removes
        /// the date filter entirely. Unlike the Paramenterized date overload, only the exact
        /// MinValue counts as no date.
        /// </summary>
        public static string GetBetweenDateStd(DateTime date)
        {
            if (date == DateTime.MinValue)
                return "";

            return "DATEDIFF(d, sp.BookDate, " + string.Format("'{0}'", DateTimeUtil.StandardizeDateTime(date)) + ") = 0 AND ";
        }
        /// <summary>
        /// Builds a per-book schedule: spots with status 0, 1 or 4 that match the ad kind (-1 for
        /// any) and a book code, optionally limited to one date, each with the weekday from
        /// dbo.myWeekDay.
        /// </summary>
        public static DataSet GetLichphatngay2(DateTime date, int kind, string bookCode)
        {
            // iRptType chooses which SQL text the switch builds; with the value 1 the case 1 query
            // is used.
            int iRptType = 1;
            string sql = "";
            switch (iRptType)
            {
                case 1:
                    // Position shows '0' for tapes whose name starts with 'GẠT' and the spot
                    // position otherwise. The WHERE starts with GetBetweenDateStd, so
                    // DateTime.MinValue returns spots from every date. An empty bookCode makes
                    // Paramenterized return "(1 = 1)", dropping the book filter. Rows sort by day
                    // session, block start, block name, sub-block order, spot order, position and
                    // date.
                    sql =
                "SELECT  CONVERT(VARCHAR(5), bn.StartTime, 14) + '-'\r\n        + CONVERT(VARCHAR(5), bn.EndTime, 14) AS [Time] ,\r\n        sb.PrintedName AS SubBlockName ,\r\n        bn.Name AS [BlockName] ,\r\n        sb.PrintedName ,\r\n        sb.Name AS [SubBlockCode],\r\n        CASE WHEN t.Name LIKE N'GẠT%' THEN '0'\r\n             ELSE sp.Position\r\n        END AS [Position] ,\r\n        t.Name AS TapeName ,\r\n        t.Code AS TapeCode ,\r\n        t.Duration AS TapeDuration ,\r\n        dp.Name AS DayPeriodName ,\r\n        sp.Ord AS SportOrd ,\r\n        dp.StartTime ,\r\n        sp.BookScheudlerID ,\r\n        Bs.Code AS BookCode ,\r\n        dp.StartTime AS DayPeriodOrder ,\r\n        sp.Position AS [OrgPos] ,\r\n        sp.Note AS [Note] ,\r\n        bn.Name AS [BlockN] ,\r\n        CASE WHEN sb.[Order] = 10\r\n                  OR sb.[Order] = 0\r\n                  OR sb.[Order] = 9 THEN 0\r\n             ELSE sb.[Order]\r\n        END AS [OrdSubBlock] ,\r\n        sb.[Order] AS BlockOrder ,\r\n        b.Code AS [BlockTime] ,\r\n        sp.Position AS SpotPosition ,\r\n        CASE WHEN sp.Position <> 'A' THEN sp.Position\r\n             ELSE '0'\r\n        END AS SpotPosition1,\r\n        sp.BookDate as Date, \r\n        dbo.myWeekDay(sp.BookDate) as VNDay\r\n       -- SELECT *\r\nFROM    dbo.DaySession dp\r\n        INNER JOIN dbo.Block b ON dp.ID = b.DaySessionID\r\n        LEFT JOIN BlockNames bn on b.ID = bn.BlockID\r\n        INNER JOIN BlockGroup bg ON b.BlockGroupID = bg.ID\r\n        INNER JOIN SubBlock sb ON b.ID = sb.BlockID\r\n        INNER JOIN Slot ON Slot.SubBlockID = sb.ID\r\n        INNER JOIN Spot sp ON sp.SlotID = Slot.ID and sp.BookDate between bn.StartDate and bn.EndDate \r\n        INNER JOIN dbo.BookScheduler bs ON bs.ID = sp.BookScheudlerID\r\n        INNER JOIN [Tape] t ON bs.TapeID = t.ID\r\n        INNER JOIN AdType on t.AddTypeID = AdType.ID\r\n        INNER JOIN Chanel c ON bs.ChanelID = c.ID\r\n    WHERE " + GetBetweenDateStd(date) + "\r\n    sp.Status IN ( 0, 1, 4 ) AND (AdType.Kind = " + kind + " OR " + kind + " = -1) AND " +
                                        Paramenterized("bs.Code", "=", bookCode) + 
                    "\r\n--WHERE   sp.Date = @Day\r\n--        AND book.ChannelID = @ChannelID\r\n--        AND sb.Status = 2\r\n--        AND sp.IsStatus IN ( 0, 1, 4 )\r\n--        AND ( t.isPopup = 0\r\n--              OR t.isPopup IS NULL\r\n--            )\r\n--        AND ( t.Code NOT LIKE '%DID%'\r\n--              AND t.Code NOT LIKE '%GXT%'\r\n--            )\r\nORDER BY dp.StartTime ,\r\n        bn.StartTime ,\r\n        bn.Name ,\r\n        sb.[Order] , sp.Ord,\r\n        sp.Position, sp.BookDate, dbo.myWeekDay(sp.BookDate)";
                    break;
                default:
                    sql = "";
                    break;
            }
            DataAccessServices.DBAccess accessDB = DataAccessServices.DBAccess.CreateInstance();
            DataSet resultDataSet = new DataSet();
            accessDB.ExecuteQuery(sql, out resultDataSet);
            return resultDataSet;
        }
        /// <summary>
        /// Summarises vwBooking rows per tape, grouped by tape name, code and duration. SpotCount
        /// is the number of rows, and Duration is tape duration times that count, with a null
        /// duration counting as 0. Priority and Spot30 ratio values are summed. Example: a
        /// 30-second tape with 4 booking rows gives Duration 120.
        /// </summary>
        public static DataSet GetTongketQC(DateTime from, DateTime to)
        {
            string sql =
            string.Format(@"SELECT  t.T_Code AS [TapeCode], 
			isnull(t.T_Duration,0)* Count(*) AS [Duration], 
			Count(*) AS [SpotCount], 
			SUM(b.SP_IsPriority) AS [PrioritySpot], 
			SUM(t.STD_Spot30Ratio) AS [Spot30RatioCount],
			t.T_Name AS [ProductName]
			--b.SpotPosition As [SpotPosition],
			--@FromDate As [Month]
	FROM    dbo.vwBooking b INNER JOIN
			dbo.vwTape t ON b.BS_TapeID = t.T_ID 
	GROUP BY t.T_Name, t.T_Code, t.T_Duration	
	--WHERE  b.SpotDate BETWEEN {0} AND {1} and b.Isstatus in (0,1,4)", from, to);

            DataAccessServices.DBAccess accessDB = DataAccessServices.DBAccess.CreateInstance();
            DataSet resultDataSet = new DataSet();
            accessDB.ExecuteQuery(sql, out resultDataSet);
            return resultDataSet;
        }
        /// <summary>
        /// Lists booked spots joined with the block, tape, contract and channel views, ordered by
        /// spot book date. The query has no WHERE, and GROUP BY without aggregates collapses
        /// identical combinations of the grouped columns into one row.
        /// </summary>
        public static DataSet GetLichPhatSongThang()
        {
            // NetAmount applies the contract discount percentage to the gross amount: gross
            // 1,000,000 with CS_Discount 20 gives 1,000,000 × 80 / 100 = 800,000. SpotPosition
            // becomes 'A!' only when the position is 'A' and SP_Policty is 64. SpotPosition1 is 1
            // for any position other than 'A'.
            string sql =
            string.Format(@"SELECT  c.C_Code  ,
        c.Cus_Name ,
        ch.Name AS ChannelName , --ch.Name AS ChannelName, 
        t.T_Name ,
        t.T_Code ,
        t.T_Duration ,
        t.P_ID  --+ ProductName as 'ProductID'
        ,
        bk.BS_ID ,
        bk.BS_Code ,
        '[' + bl.SB_Name + ']' + bl.B_Name AS SubBlockName ,--bl.SubBlockName as SubBlockName, 
        bl.BN_BroadcastTime as BroadcastTime,
        bk.SP_IsPriority ,
        bk.SP_GrossAmount AS GrossAmount ,
        bk.SP_GrossPriorityAmount ,
        CASE WHEN bk.SP_Position = 'A'
                  AND bk.SP_Policty = 64 THEN 'A!'
             ELSE bk.SP_Position
        END AS SpotPosition ,
        bk.SP_GrossAmount * ( 100 - c.CS_Discount ) / 100 AS NetAmount ,
        bk.SP_GrossPriorityAmount AS NetPriority ,
        bl.SB_ID ,
        c.CS_Discount ,
        bk.SpotFree ,
        bk.PriorityFree ,
        bk.SP_BookDate , --bk.SpotDate
        --u.Name AS UserName ,
        bk.BS_ValidFrom AS BookDate ,
        bk.SP_Policty ,
        t.P_Name ,
        bl.B_Name AS BlockName ,
        bl.SB_Name AS SubBlockName1 --bl.SubBlockName as SubBlockName1
        ,
        c.Cus_Code ,
        bl.SB_Order AS BlockOrd ,
        CASE WHEN bk.SP_Position <> 'A' THEN 1
             ELSE 0
        END AS SpotPosition1 ,
        bk.BS_Note
FROM    dbo.vwBooking bk
        INNER JOIN dbo.vwBlock bl ON bk.S_SubBlockID = bl.SB_ID
        INNER JOIN dbo.vwTape t ON bk.BS_TapeID = t.T_ID
        INNER JOIN dbo.vwContract c ON bk.BS_ContractSectionID = c.CS_ID
        INNER JOIN dbo.Chanel ch ON bk.BS_ChanelID = ch.ID -- LEFT JOIN
			--dbo.User_Group u ON bk.CreatorID = u.UserID
GROUP BY c.C_Code ,
        c.Cus_Name ,
        t.P_Name ,
        t.T_Name ,
        t.T_Code ,
        t.T_Duration ,
        t.P_ID ,
        bk.BS_ID , --bk.BookID
        bk.BS_Code , --bk.BookCode
        bl.SB_Name ,
        ch.Name ,
        bl.BN_BroadcastTime ,
        bk.SP_IsPriority ,
        bk.SP_GrossAmount ,    --bk.GrossAmount
        bk.SP_GrossPriorityAmount ,  --bk.GrossPriority
        bk.SP_Position ,
        bk.SP_Amount * ( 100 - c.CS_Discount ) / 100 ,  --bk.GrossSpotValue
        --bk.GrossPriority ,				  --bk.GrossPriority					
        bl.SB_ID ,
        c.CS_Discount ,
        bk.SpotFree ,
        bk.PriorityFree ,
        bk.SP_BookDate , --bk.SpotDate
        --u.Name ,
        bk.BS_ValidFrom ,
        bk.SP_Policty ,
        t.T_Name ,
        bl.B_Name ,
        bk.BS_Code , --bk.CusCode
        c.Cus_Code ,
        bl.SB_Order ,
        bl.SB_PrintedName ,
        bk.BS_Note --bk.Description
ORDER BY bk.SP_BookDate
		--WHERE 	--( bk.isBroadcast = @isBroadcast ) AND
		--	(@customerCode = '' or bk.CusCode like '%' + @customerCode + '%') AND
		--	( c.ContractID = @contractID or @contractID < 1) AND
		--	bk.IsStatus	in (0,1,4) and
		--	(@sectionID <= 0 OR bk.SectionID = @sectionID) AND
		--	((@printWhat <> 0 OR bk.BookID = @bookID) or @BookID < 1) AND
		--	(@printWhat <> 1 OR month(bk.SpotDate) = month(@fromDate) AND year(bk.SpotDate) = year(@fromDate)) AND
		--	((@printWhat <> 2 OR t.ProductID = @productID) or @productID < 1) AND
		--	((@printWhat <> 3 OR t.TapeID = @tapeID) or @TapeID < 1) AND
		--	(@dateFilterOption <> 0x10 OR month(bk.SpotDate) = month(@fromDate) AND year(bk.SpotDate) = year(@fromDate) )AND
		--	(@dateFilterOption <> 0x20 OR month(bk.BookDate) = month(@fromDate) and year(@fromDate) = year(bk.BookDate))
			");
            DataAccessServices.DBAccess accessDB = DataAccessServices.DBAccess.CreateInstance();
            DataSet resultDataSet = new DataSet();
            accessDB.ExecuteQuery(sql, out resultDataSet);
            return resultDataSet;
        }
        /// <summary>
        /// Lists the same joined booking data as GetLichPhatSongThang, but COUNT(*) gives SpotCount
        /// per group, bk.S_ID is one of the grouped columns, and rows are ordered by sub-block name
        /// and then book date.
        /// </summary>
        public static DataSet GetLichPhatSongThang2()
        {
            // SubBlockName is written as the sub-block name in square brackets followed by the
            // block name: sub-block "C1" in block "News" gives "[C1]News".
            string sql =
                string.Format(@"SELECT  
COUNT(*) AS [SpotCount] ,
c.C_Code ,
        c.Cus_Name ,
        ch.Name AS ChannelName ,
        t.T_Name ,
        t.T_Code ,
        t.T_Duration ,
        t.P_ID ,
        bk.BS_ID ,
        bk.BS_Code ,
        '[' + bl.SB_Name + ']' + bl.B_Name AS SubBlockName ,
        bl.BN_BroadcastTime as BroadcastTime,
        bk.SP_IsPriority ,
        bk.SP_GrossAmount AS GrossAmount ,
        bk.SP_GrossPriorityAmount ,
        bk.SP_Position ,
        bk.SP_GrossAmount * ( 100 - c.CS_Discount ) / 100 AS NetAmount ,
        bk.SP_GrossPriorityAmount AS NetPriority ,
        bl.SB_ID ,
        c.CS_Discount ,
        bk.SpotFree ,
        bk.PriorityFree ,
        bk.SP_BookDate ,
        --u.Name AS UserName ,
        bk.BS_ValidFrom AS BookDate ,
        bk.SP_Policty ,
        bl.P_Name ,
        bl.B_Name AS BlockName ,
        bl.SB_Name AS SubBlockName1 ,
        c.Cus_Code ,
        bl.SB_Order AS BlockOrd ,
        CASE WHEN bk.SP_Position <> 'A' THEN 1
             ELSE 0
        END AS SpotPosition1 ,
        bk.S_ID
        --COUNT(*) AS [SpotCount]
FROM    dbo.vwBooking bk
        INNER JOIN dbo.vwBlock bl ON bk.S_SubBlockID = bl.SB_ID
        INNER JOIN dbo.vwTape t ON bk.BS_TapeID = t.T_ID
        INNER JOIN dbo.vwContract c ON bk.BS_ContractSectionID = c.CS_ID
        INNER JOIN dbo.Chanel ch ON bk.BS_ChanelID = ch.ID
        --LEFT JOIN dbo.Users u ON bk.CreatorID = u.UserID
	Group by c.C_Code, c.Cus_Name,  bl.P_Name , t.T_Name, t.T_Code, t.T_Duration, t.T_ID, t.P_ID,
		    bk.BS_ID, bk.BS_Code, bl.SB_Name ,ch.Name,
			bl.BN_BroadcastTime, bk.SP_IsPriority, bk.SP_GrossAmount , bk.SP_GrossPriorityAmount, 
			bk.SP_Position, bk.SP_GrossAmount * (100 - c.CS_Discount)/100 ,
			bk.SP_GrossPriorityAmount , bl.SB_ID, c.CS_Discount, bk.SpotFree, bk.PriorityFree,
			bk.SP_BookDate, bk.BS_ValidFrom , bk.SP_Policty,bl.P_Name,bk.S_ID,
			bl.B_Name, c.Cus_Code ,c.Cus_Name,bl.SB_Order,bl.B_PrintedName
ORDER BY bl.SB_Name ,
        bk.SP_BookDate
	
	--WHERE 	--( bk.isBroadcast = @isBroadcast ) AND				
	--		--( month(bk.SpotDate) = month(@fromDate) AND year(bk.SpotDate) = year(@fromDate) )		
	--		--AND 
	--		(@customerID = '' or bk.CusCode like '%' + @customerID + '%')
	--		and bk.Isstatus in (0,1,4)");
			
				DataAccessServices.DBAccess accessDB = DataAccessServices.DBAccess.CreateInstance();
            DataSet resultDataSet = new DataSet();
            accessDB.ExecuteQuery(sql, out resultDataSet);
            return resultDataSet;
        }
        /// <summary>
        /// Loads the name, code and duration of one tape by its ID. When a row is found, it adds a
        /// Content column filled on the first row only.
        /// </summary>
        public static DataSet GetInfoTapeByID(Guid ID)
        {
            // The Guid is formatted into an N'...' literal for comparison with Tape.ID.
            string sql = string.Format("Select Name, Code, Duration from [Tape] where ID = N'{0}'", ID);
            DataAccessServices.DBAccess accessDB = DataAccessServices.DBAccess.CreateInstance();
            DataSet resultDataSet = new DataSet();
            accessDB.ExecuteQuery(sql, out resultDataSet);
            // Both checks are needed, because Rows[0] exists only when a table with at least one
            // row came back; otherwise the DataSet is returned unchanged.
            if (resultDataSet.Tables.Count > 0 && resultDataSet.Tables[0].Rows.Count > 0)
            {
                resultDataSet.Tables[0].Columns.Add("Content", typeof(string));
                // Example: Name "Spot A", Duration 30 and Code "T01" give "- Spot A - 30s: T01(nội
                // dung thay đổi)".
                resultDataSet.Tables[0].Rows[0]["Content"] = string.Format("- {0} - {1}s: {2}(nội dung thay đổi)",
                    resultDataSet.Tables[0].Rows[0]["Name"], resultDataSet.Tables[0].Rows[0]["Duration"], resultDataSet.Tables[0].Rows[0]["Code"]);
            }
            return resultDataSet;
        }
    }
}
