/*
 * Runs the report picked by the form's radio buttons. simpleButton_View_Click fills a DataSet and
 * either previews a dedicated report (the GRP, DoanhThuPSTH, discount and MelriTra choices) or
 * passes the data to GridDataRpt after recording what it is in CurrentReport. Query properties
 * such as DoanhThu and BangKeChiTietQCTH build SQL text by formatting filter fragments from
 * Paramenterized, GetCustomersPara, CType and UserID into numbered placeholders. The Print helpers
 * copy a result's schema with CopyTable and then merge runs of adjacent rows that share a key, so
 * the source rows must arrive sorted by that key. CreateRemainingDur adds a running
 * remaining-duration column per CUT, and the checkbox handlers enable each filter editor only
 * while its box is ticked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DataAccessServices;
using TestProject;
using DevExpress.XtraGrid.Columns;
using TVAMS.PresentationServices.ReportController;
using TVAMS.PresentationServices.Forms.Reports;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : Form
    {
        /// <summary>
        /// SQL text for the DoanhThu report. It is rebuilt on every read from the current filter
        /// values, so two reads give the same text only while the filters are unchanged.
        /// </summary>
        public string DoanhThu
        {
            // Formats the query template with thirteen arguments. Placeholders {0} to {11} sit
            // after AND in the WHERE clause, so each argument must be a complete boolean SQL
            // predicate, and {12} is passed as the first argument of every ToMoney call.
            get
            {
                // Verbatim template. Bookings are joined to contract, tape and product category.
                // The block join is a left join, matched on sub-block and on the booking date
                // falling inside the block's date range, so spots with no block still appear with
                // null block columns. The program join maps S_WeekDay 1 to 6 onto the Mo to Sa
                // flags and 0 onto Su. Grouping on every price and discount column means
                // COUNT(b.SP_ID) is the number of spots that share one price row.
                string str = @"select c.C_Code as [Hợp đồng], bl.BN_BroadcastTime as [Giờ phát sóng], [dbo].[ToMoney]({12}, c.C_ID, b.SP_Amount*1000.0, 1) as [Đơn giá], bl.BN_Name as [Chương trình],
                            t.T_Name as [Tên băng], [dbo].[ToMoney]({12}, c.C_ID, b.SP_PriorityAmount*1000.0, 1) as [Giá ưu tiên], [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount)*1000.0, 1) as [Giá gross], 
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount - (1.0*CS_Discount*b.SP_GrossAmount)/100)*1000, 0) as [Giá NET], [dbo].[ToMoney]({12}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0) as [Discount]
                            , [dbo].[ToMoney]({12}, c.C_ID, c.CS_BonusDiscount, 0) as [Discount thưởng], SUM(b.SpotFree) as [Spot free],
                            sum(case when b.SP_Position <> 'A' then 1 else 0 end) as [Spot ưu tiên], 
                            sum(case when b.SP_Position <> 'A' then 1 else 0 end)*[dbo].[ToMoney]({12}, c.C_ID, b.SP_GrossPriorityAmount*1000*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*(100 - c.CS_BonusDiscount)/100, 1) as [Thành tiền ưu tiên],
                            COUNT(b.SP_ID) as [Số spot], 
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount)*1000.0, 1)*COUNT(b.SP_ID) as [Tổng cộng Gross],
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100)*1000*(100 - c.CS_BonusDiscount)/100, 1)*COUNT(b.SP_ID) as [Thành tiền],
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_GrossPriorityAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100 - b.SP_GrossPriorityAmount*(dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100)*1000, 0)*COUNT(b.SP_ID)*(100 - c.CS_BonusDiscount)/100 as [Tổng cộng],
--((b.SP_GrossAmount + b.SP_GrossPriorityAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100 - b.SP_GrossPriorityAmount*(dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100)*1000)*COUNT(b.SP_ID)*(100 - c.CS_BonusDiscount)/100 as [Tổng cộng],
                            year(b.SP_BookDate) AS [Năm], 
                            month(b.SP_BookDate) AS [Tháng], 
                            b.SP_BookDate AS [Ngày], 
                            dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                            dbo.myQuater(b.SP_BookDate) AS [Quý], 
                            pc.Name as [Nhóm sản phẩm],
                            bl.SB_Name as [CUT], b.SP_Note as [Ghi chú], b.BS_Code as [Lịch book], t.T_Code [Mã băng],
                            t.T_Duration as [Thời lượng], t.P_Name as [Tên sản phẩm], c.Cus_PrintedName as [Khách hàng], c.Cus_Name as [Tên khách hàng], c.Cus_Code as [Mã khách hàng],
                            c.CG_Code as [Khách hàng cha], c.CS_Code as [Điều khoản],
                            pg.Name as [Chương trình],
                            t.AT_Name as [Hình thức quảng cáo], b.BS_ValidFrom as [Từ ngày], b.BS_ValidToDate as [Đến ngày]
                        from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                            inner join vwTape t on b.BS_TapeID = t.T_ID
                            left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                            inner join ProductCategory pc on pc.ID = t.P_ProductCategoryID
                            left join Program pg on pg.BlockID = bl.B_ID and 
								(
									(b.S_WeekDay = 1 and pg.Mo = 1) or 
									(b.S_WeekDay = 2 and pg.Tu = 1) or 
									(b.S_WeekDay = 3 and pg.We = 1) or 
									(b.S_WeekDay = 4 and pg.Th = 1) or 
									(b.S_WeekDay = 5 and pg.Fr = 1) or 
									(b.S_WeekDay = 6 and pg.Sa = 1) or 
									(b.S_WeekDay = 0 and pg.Su = 1)
								) and b.SP_BookDate between pg.StartTime and pg.EndTime
                        where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                        group by c.CG_Code, c.C_Code, c.CS_Code, bl.BN_BroadcastTime, bl.SB_Name, bl.BN_Name, pg.Name, c.Cus_PrintedName, c.Cus_Code, c.Cus_Name, c.C_ID,
                            c.CS_Discount, c.CS_BonusDiscount, c.CS_PriorityDiscount, b.P_Discount, b.P_PriorityDiscount, pc.Name, t.T_Name, t.T_Duration, t.P_Name, t.T_Code,
                            t.P_ProductCategoryID, b.BS_Code, b.SP_BookDate, b.SP_Position, b.SP_Amount, b.SP_PriorityAmount, b.SP_GrossPriorityAmount,
                            b.SP_GrossAmount, b.SP_Note, t.AT_Name, b.BS_ValidFrom, b.BS_ValidToDate
                        ";
                // Argument order must match the placeholder numbers: {0} is the customer filter,
                // {1} to {9} are column comparisons, {10} is the block filter, {11} is CType and
                // {12} is UserID. BangKeChiTietQCTH uses the same list, so both templates must
                // keep this numbering.
                return string.Format(str,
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
                    UserID);
            }
        }

        /// <summary>
        /// SQL text for the detailed listing, rebuilt on every read. It takes the same thirteen
        /// formatting arguments as DoanhThu but joins only booking, contract, tape and block.
        /// </summary>
        public string BangKeChiTietQCTH
        {
            // Returns the formatted template. The predicates in {0} to {11} are ANDed after the
            // SP_Status filter, and UserID fills {12} inside ToMoney.
            get
            {
                // Each result row is one booking date, contract, tape and price combination.
                // COUNT(b.SP_ID) gives the number of airings. count(b.SP_IsPriority) counts the
                // group's rows where that column is non-null, and it multiplies the priority unit
                // price. Worked example for the argument given to ToMoney in the Thành tiền
                // column: 3 spots, discount 20, bonus 5 and SP_GrossAmount 10 give
                // 3*0.8*10*1000*95/100 = 22800.
                string str = @"select
		                    year(b.SP_BookDate) AS [Năm], 
                            month(b.SP_BookDate) AS [Tháng], 
                            b.SP_BookDate AS [Ngày], 
                            dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                            dbo.myQuater(b.SP_BookDate) AS [Quý], 
                            c.C_Code as [Mã hợp đồng], c.Cus_PrintedName as [Khách hàng],
                            t.P_Name as [Sản phẩm], bl.BN_Name as [Chương trình],
                            t.T_Code as [Mã băng],
                            t.T_Duration as [Thời lượng],
                            [dbo].[ToMoney]({12}, c.C_ID, b.SP_Amount*1000.0, 1) as [Đơn giá],
                            COUNT(b.SP_ID) as [Số kỳ] ,
                            [dbo].[ToMoney]({12}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0) as [Chiết khấu],
                            [dbo].[ToMoney]({12}, c.C_ID, c.CS_BonusDiscount, 0) as [Chiết khấu thưởng],
                            [dbo].[ToMoney]({12}, c.C_ID, (100.0 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100.0*b.SP_Amount*1000*(100 - c.CS_BonusDiscount)/100, 0) as [Đơn giá Offer],
                            [dbo].[ToMoney]({12}, c.C_ID, COUNT(b.SP_ID)*(100.0 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100.0*b.SP_GrossAmount*1000*(100 - c.CS_BonusDiscount)/100, 0) as [Thành tiền],
                            sum(case when b.SP_Position <> 'A' then 1 else 0 end) as [Số spot ƯT],
                            [dbo].[ToMoney]({12}, c.C_ID, b.SP_PriorityAmount*1000.0, 1) as [Đơn giá ƯT],
                            [dbo].[ToMoney]({12}, c.C_ID, b.SP_PriorityAmount * count(b.SP_IsPriority)*1000.0, 1) as [Thành tiền ƯT],
                            [dbo].[ToMoney]({12}, c.C_ID, COUNT(b.SP_ID)*(100 - c.CS_BonusDiscount)/100*(100.0 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100.0*b.SP_GrossAmount*1000 + b.SP_PriorityAmount * count(b.SP_IsPriority)*1000.0, 0) as [Tổng cộng]

                            from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                            inner join vwTape t on b.BS_TapeID = t.T_ID
                            left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                        where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                            group by b.SP_BookDate, c.Cus_PrintedName, c.C_ID, c.C_Code, c.CS_Discount, c.CS_BonusDiscount, b.P_Discount, t.P_Name, t.T_Code, t.T_Duration, bl.BN_Name,
                            b.SP_Amount, SP_GrossAmount, b.P_Discount, b.SP_IsPriority, b.SP_PriorityAmount
                        ";
                // Same argument list and order as DoanhThu, so a filter change here must be
                // mirrored there to keep both reports consistent.
                return string.Format(str,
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
                    UserID);
            }
        }

        /// <summary>
        /// Describes the report loaded by the last View click (ID, Name and the SQL used). It is
        /// replaced with a fresh instance at the start of each click, so branches that return early
        /// leave it empty.
        /// </summary>
        public ReportName CurrentReport { get; set; }

        /// <summary>
        /// Rebuilds the first table of ds so that consecutive rows sharing Customer, SectionCode,
        /// Product, TapeName, TapeCode and CUT become one row whose date1 to date31 strings are
        /// concatenated, then previews it in rptCNPS_Jalvilia. Rows with equal keys that are not
        /// adjacent stay separate rows.
        /// </summary>
        private static void PrintCNPS(DataSet ds)
        {
            WindowsFormsApplication1.rptCNPS_Jalvilia rpt = new WindowsFormsApplication1.rptCNPS_Jalvilia();

            // Only the first table is used; ds must contain at least one table with the key
            // columns and the date1 to date31 columns.
            DataTable source = ds.Tables[0];
            DataTable dt = new DataTable();

            // dt gets the same columns in the same order as source, which the index-based copy
            // below relies on.
            CopyTable(source, dt);

            // i jumps ahead inside the loop, so each iteration starts a new merged row at the
            // first source row of a key run.
            for (int i = 0; i < source.Rows.Count; i++)
            {
                // The row is added before it is filled, and all later writes address it as
                // dt.Rows[dtLastRow].
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                int dtLastRow = dt.Rows.Count - 1;
                //Copy data from source
                for (int j = 0; j < source.Columns.Count; j++)
                {
                    // Copies the first row of the run column by column by position.
                    dt.Rows[dtLastRow][j] = source.Rows[i][j];
                }
                // k scans forward while the six key columns equal those of the merged row and
                // appends each following row's day strings. Example: date3 "A" followed by a
                // matching row with date3 "B" gives date3 "AB".
                int k = 0;
                //Insert data to date columns from source 
                for (k = i + 1; k < source.Rows.Count && source.Rows[k]["Customer"].ToString() == dt.Rows[dtLastRow]["Customer"].ToString()
                                                      && source.Rows[k]["SectionCode"].ToString() == dt.Rows[dtLastRow]["SectionCode"].ToString()
                                                      && source.Rows[k]["Product"].ToString() == dt.Rows[dtLastRow]["Product"].ToString()
                                                      && source.Rows[k]["TapeName"].ToString() == dt.Rows[dtLastRow]["TapeName"].ToString()
                                                      && source.Rows[k]["TapeCode"].ToString() == dt.Rows[dtLastRow]["TapeCode"].ToString()
                                                      && source.Rows[k]["CUT"].ToString() == dt.Rows[dtLastRow]["CUT"].ToString(); k++)
                {
                    //insert data to date columns
                    for (int l = 1; l <= 31; l++)
                    {
                        string datecol = "date" + l;
                        // ToString on a DBNull cell yields an empty string, so empty days add
                        // nothing to the concatenation.
                        dt.Rows[dtLastRow][datecol] = dt.Rows[dtLastRow][datecol].ToString() + source.Rows[k][datecol].ToString();
                    }
                }
                // Resumes at the first non-matching row: the outer loop's i++ turns k - 1 into k.
                i = k - 1;
            }

            rpt.DataSource = dt;

            rpt.ShowPreview();
        }

        /// <summary>
        /// Adds each source column's name and type to dt, in order, without copying any rows.
        /// </summary>
        private static void CopyTable(DataTable source, DataTable dt)
        {
            for (int i = 0; i < source.Columns.Count; i++)
            {
                dt.Columns.Add(source.Columns[i].ColumnName, source.Columns[i].DataType);
            }
        }

        /// <summary>
        /// Handles the View button. Branches that preview their own report return early; every
        /// other branch fills ds, fills in CurrentReport and falls through to the shared grid at
        /// the end.
        /// </summary>
        private void simpleButton_View_Click(object sender, EventArgs e)
        {
            // Resets CurrentReport so stale ID, Name or Query values from an earlier run never
            // describe the new result.
            CurrentReport = new ReportName();

            DBAccess db = DBAccess.CreateInstance();
            // If no radio button matches, this empty DataSet reaches GridDataRpt unchanged.
            DataSet ds = new DataSet();
            if (radioButton_BangKeGRP.Checked)
            {
                BangKeBanGRP rpt = new BangKeBanGRP();
                // ds is replaced by the DataSet returned from GetBangKeGRP, and its table count
                // decides between preview and message.
                ds = GetBangKeGRP();
                // A DataSet with no tables means there is nothing to bind, so the user sees a
                // message instead of an empty preview.
                if (ds.Tables.Count > 0)
                {
                    rpt.DataSource = ds.Tables[0];
                }
                else
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }

                rpt.ShowPreview();
                // Returns so the grid path below does not run as well for this choice.
                return;
            }

            if (radioButton_BangKeHD.Checked)
            {
                // Each of the following branches runs its query, then stores the query name, a
                // display title and the same SQL text in CurrentReport. The branches are separate
                // ifs rather than else-ifs, so the branch checked last decides ds.
                db.ExecuteQuery(BangKeHopDong, out ds);

                CurrentReport.ID = "BangKeHopDong";
                CurrentReport.Name = "Bảng kê hợp đồng";
                CurrentReport.Query = BangKeHopDong;
            }
            if (radioButton_BangKeQC.Checked)
            {
                db.ExecuteQuery(BangKeQuangCao, out ds);

                CurrentReport.ID = "BangKeQuangCao";
                CurrentReport.Name = "Bảng kê quảng cáo";
                CurrentReport.Query = BangKeQuangCao;
            }
            if (radioButton_BangKeThucBook.Checked)
            {
                db.ExecuteQuery(BangKeTheoDoiThucBookQuaTungThoiKy, out ds);

                CurrentReport.ID = "BangKeTheoDoiThucBookQuaTungThoiKy";
                CurrentReport.Name = "Bảng kê thực book qua từng thời kỳ";
                CurrentReport.Query = BangKeTheoDoiThucBookQuaTungThoiKy;
            }
            if (radioButton_BangKeTraQuyenLoi.Checked)
            {
                db.ExecuteQuery(BangKeTheoDoiTraQuyenLoi, out ds);

                CurrentReport.ID = "BangKeTheoDoiTraQuyenLoi";
                CurrentReport.Name = "Bảng kê theo dõi trả quyền lợi";
                CurrentReport.Query = BangKeTheoDoiTraQuyenLoi;
            }
            if (radioButton_BangKeVTUT.Checked)
            {
                db.ExecuteQuery(BangKeTheoDoiViTriUUTien, out ds);

                CurrentReport.ID = "BangKeTheoDoiViTriUUTien";
                CurrentReport.Name = "Bảng kê theo dõi vị trí ưu tiên";
                CurrentReport.Query = BangKeTheoDoiViTriUUTien;
            }
            if (radioButton_TinhHinhTraQuyenLoi.Checked)
            {
                db.ExecuteQuery(TinhHinhTraQuyenLoiQuangCaoRpt, out ds);

                CurrentReport.ID = "TinhHinhTraQuyenLoiQuangCaoRpt";
                CurrentReport.Name = "Tình hình trả quyền lợi quảng cáo";
                CurrentReport.Query = TinhHinhTraQuyenLoiQuangCaoRpt;
            }
            if (radioButton_TLTongHop.Checked)
            {
                // ThoiLuongTongHop is called a second time for Query, so the stored text matches
                // the executed one only if its inputs stay unchanged in between.
                db.ExecuteQuery(ThoiLuongTongHop(), out ds);

                CurrentReport.ID = "ThoiLuongTongHop";
                CurrentReport.Name = "Thời lượng tổng hợp";
                CurrentReport.Query = ThoiLuongTongHop();
            }
            if (radioButton_ThoiLuong.Checked)
            {
                db.ExecuteQuery(ThoiLuong, out ds);
                // Adds the T/L còn lại column before the grid is shown. It needs the CUT, T/L
                // băng, Số spot and T/L tối đa columns in the ThoiLuong result.
                CreateRemainingDur(ds);

                CurrentReport.ID = "ThoiLuong";
                CurrentReport.Name = "Báo cáo thời lượng";
                CurrentReport.Query = ThoiLuong;
            }
            if (radioButton_DoanhThuPS.Checked)
            {
                // Reading DoanhThu formats the whole template, and it is read again for
                // CurrentReport.Query.
                db.ExecuteQuery(DoanhThu, out ds);

                CurrentReport.ID = "DoanhThu";
                CurrentReport.Name = "Báo cáo doanh thu";
                CurrentReport.Query = DoanhThu;
            }
            if (radioButton_Andi.Checked)
            {
                db.ExecuteQuery(Andi, out ds);

                CurrentReport.ID = "Andi";
                CurrentReport.Name = "Dữ liệu Andi";
                CurrentReport.Query = Andi;
            }
            if (radioButton_CNPS.Checked)
            {
                db.ExecuteQuery(CNPS, out ds);

                CurrentReport.ID = "CNPS";
                CurrentReport.Name = "CHỨNG NHẬN PHÁT SÓNG";
                CurrentReport.Query = CNPS;
            }
            if (radioButton_BangKeChiTietQCTH.Checked)
            {
                db.ExecuteQuery(BangKeChiTietQCTH, out ds);

                CurrentReport.ID = "BangKeChiTietQuangCaoTH";
                CurrentReport.Name = "Bảng kê chi tiêt quảng cáo truyền hình";
                CurrentReport.Query = BangKeChiTietQCTH;
            }
            if (radioButton_BangKeChiTietQCTH.Checked)
            {
                db.ExecuteQuery(BangKeChiTietQCTH, out ds);

                CurrentReport.ID = "BangKeChiTietQuangCaoTH";
                CurrentReport.Name = "Bảng kê chi tiêt quảng cáo truyền hình";
                CurrentReport.Query = BangKeChiTietQCTH;
            }
            if (radioButton_NotBroadcastYet.Checked)
            {
                db.ExecuteQuery(BangKeSpotKhongPhat, out ds);

                CurrentReport.ID = "BangKeSpotKhongPhat";
                CurrentReport.Name = "Bảng kê spot không phát";
                CurrentReport.Query = BangKeSpotKhongPhat;
            }
            if (radioButton_BangTongKetQuangCaoVaViTriUT.Checked)
            {
                db.ExecuteQuery(BangTongKetQuangCaoVaViTriUT, out ds);

                CurrentReport.ID = "BangTongKetQuangCaoVaViTriUT";
                CurrentReport.Name = "Bảng tổng kết quảng cáo và vị trí ưu tiên";
                CurrentReport.Query = BangTongKetQuangCaoVaViTriUT;
            }
            if (radioButton_BangGiaPS.Checked)
            {
                db.ExecuteQuery(BangGiaPS, out ds);

                CurrentReport.ID = "BangGiaPS";
                CurrentReport.Name = "Bảng giá phát sóng";
                CurrentReport.Query = BangGiaPS;
            }
            if (radioButton_CusTape.Checked)
            {
                db.ExecuteQuery(CusTape, out ds);

                CurrentReport.ID = "CusTape";
                CurrentReport.Name = "Danh sách khách hàng của băng hình";
                CurrentReport.Query = CusTape;
            }
            if (radioButton_FirstAiring.Checked)
            {
                db.ExecuteQuery(FirstAiring, out ds);

                CurrentReport.ID = "FirstAiring";
                CurrentReport.Name = "Danh sách băng hình phát lần đầu";
                CurrentReport.Query = FirstAiring;
            }
            if (radioButton_ChiTietDoanhThuGRP.Checked)
            {
                db.ExecuteQuery(ChiTietDoanhThuGRP, out ds);

                CurrentReport.ID = "ChiTietDoanhThuGRP";
                CurrentReport.Name = "Chi tiết doanh thu phát sóng GRP";
                CurrentReport.Query = ChiTietDoanhThuGRP;
            }
            if (radioButton_DoanhThuPSTH.Checked)
            {
                // This branch shows its own report, so CurrentReport keeps only the empty instance
                // created at the top.
                db.ExecuteQuery(DoanhThuPhatSong, out ds);

                rptDoanhThuPhatSong RptDT = new rptDoanhThuPhatSong();

                RptDT.DataSource = ds.Tables[0];
                // Previews only when the first table has rows; otherwise it shows the no-data
                // message. Both paths return before the grid.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    RptDT.ShowPreview();
                } 
                else 
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }
                return;
            }
            if (radioButton_TheoDoiDiscountGRP.Checked)
            {
                // ds comes from GetTheoDoiDiscountGRP, and its first table is bound to
                // TheoDoiDiscountGRPRpt.
                ds = GetTheoDoiDiscountGRP();

                TheoDoiDiscountGRPRpt rpt = new TheoDoiDiscountGRPRpt();
                rpt.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    rpt.ShowPreview();
                }
                else
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }
                return;
            }
            if (radioButton_BangTheoDoiTLPS_MelriTra.Checked)
            {
                // ds comes from GetBangTheoDoiTLPS, and its first table is bound to
                // BaoCaoThoiLuong_MelriTra.
                ds = GetBangTheoDoiTLPS();

                BaoCaoThoiLuong_MelriTra rpt = new BaoCaoThoiLuong_MelriTra();
                rpt.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    rpt.ShowPreview();
                }
                else
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }
                return;
            }

            // Shared path for the query-based reports: the form and the result set go to
            // GridDataRpt.Execute.
            GridDataRpt gridRpt = new GridDataRpt();
            gridRpt.Execute(this, ds);
        }

        /// <summary>
        /// Appends an int column holding, for each row, T/L tối đa minus the running total of T/L
        /// băng times Số spot within the current CUT. The total restarts whenever CUT differs from
        /// the previous row, so rows of one CUT must be adjacent.
        /// </summary>
        public static void CreateRemainingDur(DataSet ds)
        {
            // Adding a column that already exists throws, so this must run once per DataSet.
            ds.Tables[0].Columns.Add("T/L còn lại", typeof(int));

            // An empty string as the starting value makes the first row always start a new run,
            // unless its CUT is itself empty.
            string preCut = "";
            int temp = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (preCut != ds.Tables[0].Rows[i]["CUT"].ToString())
                {
                    preCut = ds.Tables[0].Rows[i]["CUT"].ToString();
                    temp = 0;
                }
                // The casts assume both cells hold boxed int values. Example: T/L tối đa 600 with
                // rows 30×4 and 15×2 in one CUT gives 480, then 450.
                temp += (int)ds.Tables[0].Rows[i]["T/L băng"] * (int)ds.Tables[0].Rows[i]["Số spot"];
                ds.Tables[0].Rows[i]["T/L còn lại"] = (int)ds.Tables[0].Rows[i]["T/L tối đa"] - temp;
            }
        }

        /// <summary>
        /// Builds one row per adjacent run of equal Product and TapeCode. It concatenates the day
        /// strings, numbers the rows in STT, counts all spots in SpotNum and the characters other
        /// than 'A' in PriorityNum, and gathers distinct Book values separated by commas before
        /// previewing rptPhieuDangKyQuangCao.
        /// </summary>
        private void PrintPhieuDangKy(DataSet ds)
        {
            rptPhieuDangKyQuangCao rpt = new rptPhieuDangKyQuangCao();

            DataTable source = ds.Tables[0];
            DataTable dt = new DataTable();

            CopyTable(source, dt);

            // The three extra columns come after the copied ones, so positional copying of the
            // source columns below is unaffected.
            dt.Columns.Add(new DataColumn("STT", typeof(int)));
            dt.Columns.Add(new DataColumn("SpotNum", typeof(int)));
            dt.Columns.Add(new DataColumn("PriorityNum", typeof(int)));
            // cnt numbers the merged rows from 1 and advances once per run, not per source row.
            int cnt = 1;
            for (int i = 0; i < source.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                int dtLastRow = dt.Rows.Count - 1;
                //Copy data from source
                for (int j = 0; j < source.Columns.Count; j++)
                {
                    dt.Rows[dtLastRow][j] = source.Rows[i][j];
                }

                // Each merged row gets the next STT value.
                dt.Rows[dtLastRow]["STT"] = cnt; // STT
                // Counts the first row of the run. The new columns start as DBNull, which GetValue
                // reads as 0.
                for (int l = 1; l <= 31; l++)
                {
                    string firstValue = source.Rows[i]["date" + l].ToString();
                    // Each character in a day string is one spot, and any character other than 'A'
                    // counts as priority. Example: "AAB" adds 1 to PriorityNum and 3 to SpotNum.
                    dt.Rows[dtLastRow]["PriorityNum"] = GetValue(dt.Rows[dtLastRow]["PriorityNum"]) + firstValue.Count(ch => ch != 'A');
                    dt.Rows[dtLastRow]["SpotNum"] = GetValue(dt.Rows[dtLastRow]["SpotNum"]) + firstValue.Length;
                }
                // Same merge as PrintCNPS but keyed only on Product and TapeCode, also updating
                // the counters and the Book list for each absorbed row.
                int k = 0;
                //Insert data to date columns from source 
                for (k = i + 1; k < source.Rows.Count && source.Rows[k]["Product"].ToString() == dt.Rows[dtLastRow]["Product"].ToString()
                                                      && source.Rows[k]["TapeCode"].ToString() == dt.Rows[dtLastRow]["TapeCode"].ToString(); k++)
                {
                    //insert data to date columns
                    for (int l = 1; l <= 31; l++) 
                    {
                        dt.Rows[dtLastRow]["date" + l] = dt.Rows[dtLastRow]["date" + l].ToString() + source.Rows[k]["date" + l].ToString();

                        // count priority num
                        string colValue = source.Rows[k]["date" + l].ToString();
                        // Counts the absorbed row's characters other than 'A', the same rule the
                        // LINQ Count applies to the first row.
                        int count = 0;
                        foreach (var c in colValue)
                        {
                            if (c != 'A')
                            {
                                count++;
                            }
                        }

                        dt.Rows[dtLastRow]["PriorityNum"] = GetValue(dt.Rows[dtLastRow]["PriorityNum"]) + count;

                        // SpotNum grows by the string length, one per spot character.
                        dt.Rows[dtLastRow]["SpotNum"] = GetValue(dt.Rows[dtLastRow]["SpotNum"]) + colValue.Length;

                        // append book
                        if (!ExistBook(dt.Rows[dtLastRow]["Book"].ToString(), source.Rows[k]["Book"].ToString()))
                        {
                            // The Book test runs once per day column; after the first append
                            // ExistBook matches, so each distinct book is added once.
                            dt.Rows[dtLastRow]["Book"] = dt.Rows[dtLastRow]["Book"].ToString() + "," + source.Rows[k]["Book"].ToString();
                        }
                    }
                }
                // Skips the rows just merged, as in PrintCNPS.
                i = k - 1;
                cnt++;
            }

            rpt.DataSource = dt;

            rpt.ShowPreview();
        }

        /// <summary>
        /// Reports whether nbook already appears as an exact, case-sensitive entry in the
        /// comma-separated list. Example: "B1,B2" with "B2" is true, while "B1,B22" with "B2" is
        /// false.
        /// </summary>
        private bool ExistBook(string books, string nbook)
        {
            // A null list holds nothing to match.
            if (books == null) return false;

            foreach (string s in books.Split(','))
            {
                if (s == nbook) return true;
            }

            return false;
        }

        /// <summary>
        /// Merges adjacent rows with the same Customer into one, summing the Spot1800 to Spot5,
        /// Popup and Amount columns, then previews rptThoiLuongTheoKH.
        /// </summary>
        private void PrintBaoCaoThoiLuong(DataSet ds)
        {
            rptThoiLuongTheoKH rpt = new rptThoiLuongTheoKH();

            DataTable source = ds.Tables[0];
            DataTable dt = new DataTable();

            CopyTable(source, dt);

            for (int i = 0; i < source.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                int dtLastRow = dt.Rows.Count - 1;
                //Copy data from source
                for (int j = 0; j < source.Columns.Count; j++)
                {
                    dt.Rows[dtLastRow][j] = source.Rows[i][j];
                }
                int k = 0;
                //Insert data to date columns from source 
                for (k = i + 1; k < source.Rows.Count && source.Rows[k]["Customer"].ToString() == dt.Rows[dtLastRow]["Customer"].ToString(); k++)
                {
                    // Each sum goes through GetValue, so null cells and values that do not parse
                    // as whole numbers count as 0.
                    dt.Rows[dtLastRow]["Spot1800"] = GetValue(dt.Rows[dtLastRow]["Spot1800"]) + GetValue(source.Rows[k]["Spot1800"]);
                    dt.Rows[dtLastRow]["Spot600"] = GetValue(dt.Rows[dtLastRow]["Spot600"]) + GetValue(source.Rows[k]["Spot600"]);
                    dt.Rows[dtLastRow]["Spot300"] = GetValue(dt.Rows[dtLastRow]["Spot300"]) + GetValue(source.Rows[k]["Spot300"]);
                    dt.Rows[dtLastRow]["Spot180"] = GetValue(dt.Rows[dtLastRow]["Spot180"]) + GetValue(source.Rows[k]["Spot180"]);
                    dt.Rows[dtLastRow]["Spot60"] = GetValue(dt.Rows[dtLastRow]["Spot60"]) + GetValue(source.Rows[k]["Spot60"]);
                    dt.Rows[dtLastRow]["Spot45"] = GetValue(dt.Rows[dtLastRow]["Spot45"]) + GetValue(source.Rows[k]["Spot45"]);
                    dt.Rows[dtLastRow]["Spot30"] = GetValue(dt.Rows[dtLastRow]["Spot30"]) + GetValue(source.Rows[k]["Spot30"]);
                    dt.Rows[dtLastRow]["Spot15"] = GetValue(dt.Rows[dtLastRow]["Spot15"]) + GetValue(source.Rows[k]["Spot15"]);
                    dt.Rows[dtLastRow]["Spot5"] = GetValue(dt.Rows[dtLastRow]["Spot5"]) + GetValue(source.Rows[k]["Spot5"]);
                    dt.Rows[dtLastRow]["Popup"] = GetValue(dt.Rows[dtLastRow]["Popup"]) + GetValue(source.Rows[k]["Popup"]);
                    dt.Rows[dtLastRow]["Amount"] = GetValue(dt.Rows[dtLastRow]["Amount"]) + GetValue(source.Rows[k]["Amount"]);
                }
                // Continues from the first row with a different Customer.
                i = k - 1;
            }

            rpt.DataSource = dt;

            rpt.ShowPreview();
        }

        /// <summary>
        /// Returns an empty string for 0 and the plain number otherwise, so a zero cell shows
        /// blank.
        /// </summary>
        private string GetCell(int value)
        {
            if (value == 0)
            {
                return "";
            }

            return value.ToString();
        }

        /// <summary>
        /// Converts a cell to int. Null gives 0, and any text int.Parse rejects (including the
        /// empty string from DBNull) also gives 0 through the catch.
        /// </summary>
        private int GetValue(object obj)
        {
            if (obj == null)
            {
                return 0;
            }

            try
            {
                return int.Parse(obj.ToString());
            }
            catch (Exception)
            {
                return 0;
            }
        }

        #region Events
        /// <summary>
        /// Enables both block code editors only while the block filter box is ticked.
        /// </summary>
        private void checkEdit_Block_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonEditUserCtrl_BlockCodeFrom.Enabled = checkEdit_Block.Checked;
            this.buttonEditUserCtrl_BlockCodeTo.Enabled = checkEdit_Block.Checked;
        }

        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enables the contract editor while checkEdit_Contract is ticked.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonEditUserCtrl_Contract.Enabled = checkEdit_Contract.Checked;
        }

        /// <summary>
        /// Enables the contract section editor only while its box is ticked.
        /// </summary>
        private void checkEdit_ContractSection_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonEditUserCtrl_ContractSection.Enabled = checkEdit_ContractSection.Checked;
        }

        /// <summary>
        /// Enables the product code editor only while its box is ticked.
        /// </summary>
        private void checkEdit_Product_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonEditUserCtrl_ProductCode.Enabled = checkEdit_Product.Checked;
        }

        /// <summary>
        /// Enables the tape code editor only while its box is ticked.
        /// </summary>
        private void checkEdit_Tape_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonEditUserCtrl_TapeCode.Enabled = checkEdit_Tape.Checked;
        }

        private void simpleButton_Up_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
