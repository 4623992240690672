/*
 * A report filter form is set up here and its SQL report queries are built. On load, the date and
 * quarter pickers are filled with current-period defaults, and each check box enables or disables
 * the filter control it guards. DisplayFinaceReports and DisplayAdvertisingReports set the title,
 * stack their own set of report radio buttons in a column using the shared point field p, and then
 * show the form. The query properties and GetOtherCUTInfo put the condition strings returned by
 * Paramenterized and GetCustomersPara into numbered placeholders, and only GetOtherCUTInfo runs
 * its query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccessServices;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : Form
    {
        private void simpleButton_Down_Click(object sender, EventArgs e)
        {

        }
        private void listBox_Order_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The book-schedule picker can only be used while its check box is ticked.
        /// </summary>
        private void checkEdit_BookSchedule_CheckedChanged(object sender, EventArgs e)
        {
            buttonEditUserCtrl_BookSchedule.Enabled = checkEdit_BookSchedule.Checked;
        }

        private void ReportFilterFrm_Load(object sender, EventArgs e)
        {
            // The default range runs from the first day of the current month to today.
            dateEdit_FromDate.DateTime = DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
            dateEdit_ToDate.DateTime = DateTime.Today;
            dateEdit_FromMonth.DateTime = DateTime.Today;
            dateEdit_ToMonth.DateTime = DateTime.Today;
            dateEdit_FromYear.DateTime = DateTime.Today;
            dateEdit_ToYear.DateTime = DateTime.Today;
            // (Month + 2) / 3 turns a month into its quarter using integer division. January gives
            // 3 / 3 = 1, April gives 6 / 3 = 2, and December gives 14 / 3 = 4.
            comboBoxEdit_FromQuarter.Text = string.Format("{0}", (DateTime.Today.Month + 2) / 3);
            comboBoxEdit_ToQuarter.Text = string.Format("{0}", (DateTime.Today.Month + 2) / 3);

            // Each chooser's button editor gets its own list form, so clicking it opens the
            // matching customer or block list.
            listChooseObjCtrl_Customers.buttonEditUserCtrl1.ListFrm = new CustomerListFrm();
            listChooseObjCtrl_Blocks.buttonEditUserCtrl1.ListFrm = new BlockListFrm();
        }

        /// <summary>
        /// The customer chooser follows its check box, and the block chooser below does the same
        /// with its own box.
        /// </summary>
        private void checkEdit_Customer_CheckedChanged_1(object sender, EventArgs e)
        {
            listChooseObjCtrl_Customers.Enabled = checkEdit_Customer.Checked;
        }

        private void checkEdit_BlockList_CheckedChanged(object sender, EventArgs e)
        {
            listChooseObjCtrl_Blocks.Enabled = checkEdit_BlockList.Checked;
        }

        /// <summary>
        /// The title label holds the text, so setting Title changes what is shown on screen. The
        /// display methods also copy it to the window caption.
        /// </summary>
        public string Title
        {
            get { return labelControl_Title.Text; }
            set { labelControl_Title.Text = value; }
        }
        private void labelControl_Title_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The button is placed at the current value of p, and then p moves down 24 pixels. If p.Y
        /// starts at 10, the first button lands at 10 and the next at 34, so the order of calls
        /// sets the order on screen. Nothing here resets p between calls.
        /// </summary>
        private void DisplayReports(RadioButton rpt)
        {
            rpt.Location = p;
            p.Y = p.Y + 24;
            rpt.Visible = true;
        }

        /// <summary>
        /// The accounting set shows twelve report buttons and then opens the form without blocking.
        /// </summary>
        public void DisplayFinaceReports()
        {
            Title = "Báo biểu kế toán";
            this.Text = Title;

            DisplayReports(radioButton_BangGiaPS);
            DisplayReports(radioButton_BangKeHD);
            DisplayReports(radioButton_BangKeGRP);
            DisplayReports(radioButton_BangKeTraQuyenLoi);
            DisplayReports(radioButton_BangKeThucBook);
            DisplayReports(radioButton_TheoDoiDiscountGRP);
            DisplayReports(radioButton_BangTongKetQuangCaoVaViTriUT);
            DisplayReports(radioButton_ChiTietDoanhThuGRP);
            DisplayReports(radioButton_CusTape);
            DisplayReports(radioButton_DoanhThuPS);
            DisplayReports(radioButton_DoanhThuPSTH);
            DisplayReports(radioButton_TinhHinhTraQuyenLoi);


            base.Show();
        }

        /// <summary>
        /// The advertising set shares some buttons with the accounting set but is positioned by its
        /// own series of calls. It ends with base.Show in the same way.
        /// </summary>
        public void DisplayAdvertisingReports()
        {
            Title = "Báo biểu quảng cáo";

            this.Text = Title;

            DisplayReports(radioButton_BangGiaPS);
            DisplayReports(radioButton_NotBroadcastYet);
            DisplayReports(radioButton_BangKeGRP);
            DisplayReports(radioButton_BangKeQC);
            DisplayReports(radioButton_BangKeThucBook);
            DisplayReports(radioButton_ChiTietDoanhThuGRP);
            DisplayReports(radioButton_CusTape);
            DisplayReports(radioButton_DoanhThuPS);
            DisplayReports(radioButton_ThoiLuong);
            DisplayReports(radioButton_TLTongHop);
            DisplayReports(radioButton_FirstAiring);
            DisplayReports(radioButton_Andi);
            DisplayReports(radioButton_CNPS);
           

            base.Show();
        }
        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        public string CusTape
        {
            get
            {
                // The SQL "--" comments run only to the end of their line. The line breaks inside
                // this verbatim string must stay, or the FROM and GROUP BY text would be commented
                // out.
                string query =
                        @"select cus.Name as [Tên khách hàng], cus.Code as [Mã khách hàng], cus.PrintedName as[Khách hàng], 
                            t.Code as [Mã băng], t.Name as [Tên băng], t.Duration as [Thời lượng], 
                            pr.Code as [Mã sản phẩm], pr.Name as [Tên sản phẩm]--, MONTH(bs.ValidFrom) as [Tháng book], YEAR(bs.ValidFrom) as [Năm]
                            from BookScheduler bs inner join Tape t on bs.TapeID = t.ID
                            inner join ContractSection cs on bs.ContractSectionID = cs.ID
                            inner join Contract ct on cs.ContractID = ct.ID
                            inner join Customer cus on ct.CustomerID = cus.ID
                            inner join Product pr on t.ProductID = pr.ID
                            where {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7}
                            group by cus.Name, cus.Code, cus.PrintedName, t.Code, t.Name, t.Duration, pr.Code, pr.Name--, MONTH(bs.ValidFrom), YEAR(bs.ValidFrom)
                        ";

                // The eight placeholders are filled in order. First comes the customer condition
                // on cus.Code, then equality on the contract, section, book-schedule, tape and
                // product codes, and last the ValidFrom lower and upper bounds. GROUP BY gives one
                // row per customer, tape and product, even when several bookings match.
                string q = string.Format(query, GetCustomersPara(ChooseType.Customer, "cus.Code"),
                    Paramenterized("ct.Code", "=", Contract),
                    Paramenterized("cs.Code", "=", ContractSection),
                    Paramenterized("bs.Code", "=", BookSchedule),
                    Paramenterized("t.Code", "=", Tape),
                    Paramenterized("pr.Code", "=", Product),
                    Paramenterized("bs.ValidFrom", ">=", FromDate),
                    Paramenterized("bs.ValidFrom", "<=", ToDate));

                return q;
            }
        }

        #region FIRST AIRING
        
        public string FirstAiring
        {
            get
            {
                // Only the sp.BookDate range goes into the two placeholders. The NOT EXISTS
                // subquery has no date filter, so a tape with any earlier spot in statuses 0, 1 or
                // 4, even one before FromDate, is left out. Each tape appears only on its earliest
                // airing date.
                string q =
                    string.Format(@"select 
        year(sp.BookDate) AS [Năm], 
    month(sp.BookDate) AS [Tháng], 
    sp.BookDate AS [Ngày], 
    dbo.myWeekDay(sp.BookDate) AS [Thứ]
    ,t.Name [Tên băng], t.Code [Mã băng], sp.BookDate [Ngày phát]
	, sb.Name [Mã giờ], bn.Name [Block], CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) as [Thời gian PS]
    , cus.Code [Mã khách], cus.Name [Tên khách], c.Code as [Hợp đồng], cs.Code as [Điều khoản]
from Tape t inner join BookScheduler bs on bs.TapeID = t.ID
	inner join Spot sp on sp.BookScheudlerID = bs.ID
    inner join Contract c on bs.ContractID = c.ID
    inner join ContractSection cs on bs.ContractSectionID = cs.ID
    inner join Customer cus on c.CustomerID = cus.ID
	inner join Slot sl on sl.ID = sp.SlotID
	inner join SubBlock sb on sb.ID = sl.SubBlockID
	inner join Block bl on bl.ID = sb.BlockID
	inner join BlockNames bn on bl.ID = bn.BlockID and bn.StartDate <= sp.BookDate and bn.EndDate >= sp.BookDate
where 
	sp.Status in (0, 1, 4) and {0} and {1} and 
	not exists 
		(select t1.ID from Tape t1 inner join BookScheduler bs1 on bs1.TapeID = t1.ID
								inner join Spot sp1 on sp1.BookScheudlerID = bs1.ID
					where sp1.Status in (0, 1, 4) and sp1.BookDate < sp.BookDate and t1.ID = t.ID)
	order by [Thời gian PS]
                        ",

                        Paramenterized("sp.BookDate", ">=", FromDate),
                        Paramenterized("sp.BookDate", "<=", ToDate));

                return q;
            }
        }

        /// <summary>
        /// One row is returned per sub-block on the given date. "Còn trống" is MaxDuration minus
        /// the summed tape durations: with 120 available and tapes of 30 and 15 booked, it shows
        /// 75. The two derived tables count spots of the given tape code and of the given product
        /// name in the same sub-block and date.
        /// </summary>
        public static DataSet GetOtherCUTInfo(DateTime date, string tape, string product)
        {
            string query =
                string.Format(@"
                    select sb.Name as N'AdCode', sb.StartTime as N'Giờ BĐ', sb.MaxDuration - SUM(isnull(t.Duration, 0)) N'Còn trống', 
	                    SUM(isnull(t.Duration, 0)) N'Đã book(s)', COUNT(sp.id) N'Số spot', sameTape.tapes N'Cùng Tvc', samePro.products N'Cùng SP'
                    from SubBlock sb inner join Slot sl on sb.ID = sl.SubBlockID
                    left join Spot sp on sp.SlotID = sl.ID
                    left join BookScheduler bs on sp.BookScheudlerID = bs.ID
                    left join [Tape] t on t.ID = bs.TapeID
                    inner join Block bl on bl.ID = sb.BlockID
                    left join (select count(t.ID) as tapes, sb.ID as cutID, sp.BookDate
			                    from SubBlock sb inner join Slot sl on sb.ID = sl.SubBlockID
			                    left join Spot sp on sp.SlotID = sl.ID
			                    left join BookScheduler bs on sp.BookScheudlerID = bs.ID
			                    left join [Tape] t on t.ID = bs.TapeID
			                    inner join Block bl on bl.ID = sb.BlockID
			                    where {0}
			                    group by sp.BookDate, sb.ID) sameTape on sameTape.cutID = sb.ID
									                    and sameTape.BookDate = sp.BookDate
                    left join (select count(t.ProductID) as products, sb.ID as cutID, sp.BookDate
			                    from SubBlock sb inner join Slot sl on sb.ID = sl.SubBlockID
			                    left join Spot sp on sp.SlotID = sl.ID
			                    left join BookScheduler bs on sp.BookScheudlerID = bs.ID
			                    left join [Tape] t on t.ID = bs.TapeID
			                    left join Product p on p.ID = t.ProductID
			                    inner join Block bl on bl.ID = sb.BlockID
			                    where {1}
			                    group by sp.BookDate, sb.ID) samePro on samePro.cutID = sb.ID
									                    and samePro.BookDate = sp.BookDate
                    where {2} AND bl.ValidFrom <= sp.BookDate AND bl.ValidTo >= sp.BookDate
                    group by bl.ChanelID, sp.BookDate, sb.StartTime, sb.Name, sb.[Order], sb.MaxDuration, sameTape.tapes, samePro.products, sb.[Order]
                    order by sb.StartTime, sb.[Order], sb.Name",
                    Paramenterized("t.Code", "=", tape),
                    Paramenterized("p.Name", "=", product),
                    Paramenterized("sp.BookDate", "=", date));

            // The query runs on a new DBAccess instance, and the DataSet comes back through the
            // out parameter.
            DBAccess dbAcc = DBAccess.CreateInstance();

            DataSet res = new DataSet();

            dbAcc.ExecuteQuery(query, out res);

            return res;
        }

        #endregion

        #region ANDI
        
        /// <summary>
        /// Every column of the Andi table is selected, limited to AirDate between FromDate and
        /// ToDate inclusive.
        /// </summary>
        public string Andi
        {
            get
            {
                string q = string.Format(@"select * from Andi where {0} and {1}
                        ", Paramenterized("[AirDate]", ">=", FromDate),
                    Paramenterized("[AirDate]", "<=", ToDate));

                return q;
            }
        }
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region CHI NHANH PS
        public string CNPS
        {
            get
            {
                // The [Tháng] label is built as day/month - day/month. A booking from 3 Feb to 28
                // Feb shows as "3/2 - 28/2". SpotFree counts the spots for which dbo.resolvePolicy
                // of the spot and section policies returns 0. Ordering by len(t.Code) before
                // t.Code puts "T9" ahead of "T10".
                string q = string.Format(@"select cus.Code as [Khách hàng], ct.Code as [Hợp đồng], cs.Code as [Điều khoản],
	                convert(nvarchar(10), datepart(DD, bs.ValidFrom)) + '/' + convert(nvarchar(10), datepart(MM, bs.ValidFrom))+ ' - ' +
	                convert(nvarchar(10), datepart(DD, bs.ValidToDate)) + '/' + convert(nvarchar(10), datepart(MM, bs.ValidToDate)) [Tháng]
	                , t.Code [Mã băng], pro.Name [Sản phẩm]
	                ,t.Name [Tvc], t.Duration [TL], COUNT(sp.id) [Số spot], 
        SUM( CASE WHEN dbo.resolvePolicy(sp.Policty, cs.BookPolicy) = 0 THEN 1 ELSE 0 END) AS SpotFree
                from 
                BookScheduler bs inner join [Tape] t on bs.TapeID = t.ID
                inner join Spot sp on sp.BookScheudlerID = bs.ID
                inner join Product pro on t.ProductID = pro.ID
                inner join ContractSection cs on cs.ID = bs.ContractSectionID
                inner join [Contract] ct on cs.ContractID = ct.ID
                inner join Customer cus on ct.CustomerID = cus.ID
                where sp.Status in (0, 1, 4) and {0} and {1}
                group by bs.ValidFrom, bs.ValidToDate, t.Code, pro.Name
	                ,t.Name, t.Duration, cus.Code, ct.Code, cs.Code
	                order by pro.Name, len(t.Code), t.Code, t.Duration
                        " , Paramenterized("sp.BookDate", ">=", FromDate),
                    Paramenterized("sp.BookDate", "<=", ToDate));

                return q;
            }
        }
        #endregion
        #region MyRegion
        /// <summary>
        /// CusTape passes this to GetCustomersPara to pick which chooser supplies the codes.
        /// </summary>
        private enum ChooseType
        {
            Customer,
            Block
        }
        #endregion
    }
}
