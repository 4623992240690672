/*
 * Builds filter values and SQL text for several reports from the choices made on a Windows Forms
 * filter dialog. Each filter property reads a picker, check box or date editor and yields a code,
 * null, a date or DateTime.MinValue depending on which options are switched on. The two
 * Paramenterized overloads turn each value into a WHERE fragment, and an absent value becomes the
 * always-true "(1 = 1)". The report properties hold SQL templates with numbered placeholders that
 * string.Format fills with those fragments, so each read reflects the controls' current state and
 * may query the database for block times or the user. The constructor wires the contract picker so
 * that a change to it re-scopes the contract-section picker.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.Context;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.Forms.Reports;
using TVAMS.PresentationServices.ReportController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.Security;
using TVAMS.UTIL;
using DataAccessServices;
using DevExpress.XtraEditors;
using BlockBus = TVAMS.BusinessServices.BusinessRuleServices.Block;
using ContractBus = TVAMS.BusinessServices.BusinessRuleServices.Contract;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : Form
    {
        /// <summary>
        /// Report IDs paired with display names, filled once in the constructor; the ID strings are
        /// the keys for each report entry.
        /// </summary>
        IList<ReportName> _reports = new List<ReportName>();
        System.Drawing.Point p = new System.Drawing.Point(17, 19);

        public string UserID
        {
            get
            {
                // Resolves the signed-in username to its AppUserDTO, then emits the user's ID
                // escaped as a database GUID literal, ready to paste into SQL;
                // BangTongKetQuangCaoVaViTriUT passes it to dbo.ToMoney.
                string currentUsername = TVAMSContext.GetCurrentUsername();
                AppUserDTO appUser = (AppUserDTO)AppUser.GetUserByUserName(currentUsername);
                return DBVar.EscByVarType(appUser.ID.ToString(), DBVar.Type.DBGuid);
            }
        }

        public bool FinancePermission
        {
            get
            {
                // Reads the CanRead flag of the named permission on every access, so a permission
                // change takes effect without rebuilding the form.
                return SecurityManager.GetPermission("FinaceRecordsOfReports").CanRead;
            }
        }

        /// <summary>
        /// Start of the reporting period, chosen by whichever period radio button is checked;
        /// ToDate mirrors it with the matching end-side editors.
        /// </summary>
        public DateTime FromDate
        {
            get
            {
                // Date mode returns the editor value unchanged, time of day included.
                if (this.radioButton_Date.Checked)
                {
                    return ((DateTime)this.dateEdit_FromDate.DateTime);
                }
                else if (this.radioButton_Month.Checked)
                {
                    // Month mode takes the month editor's date and lets DateTimeUtil compute the
                    // month's first date, so any day picked inside the month gives the same
                    // result.
                    return DateTimeUtil.GetFirstDateOfMonth((DateTime)this.dateEdit_FromMonth.DateTime);
                }
                else if (this.radioButton_Quarter.Checked)
                {
                    // Quarter mode parses the quarter combo's text as an integer, which throws if
                    // that text is empty or not a number; the year comes from the From-year
                    // editor.
                    return DateTimeUtil.GetStartDateQuy(Int32.Parse(this.comboBoxEdit_FromQuarter.Text), dateEdit_FromYear.DateTime.Year);

                }
                else if (this.radioButton_Year.Checked)
                {
                    // Year mode starts on January 1 of the chosen year; for year Y the range
                    // becomes Y-01-01 through Y-12-31, as ToDate builds it.
                    return new DateTime(((DateTime)this.dateEdit_FromYear.DateTime).Year, 1, 1);
                }
                else
                {
                    // With no period button checked, MinValue is returned, and the date overload
                    // of Paramenterized turns that into "(1 = 1)", so the date filter drops out.
                    return DateTime.MinValue;
                }
            }
        }

        public DateTime ToDate
        {
            get
            {
                if (this.radioButton_Date.Checked)
                {
                    return ((DateTime)this.dateEdit_ToDate.DateTime);
                }
                else if (this.radioButton_Month.Checked)
                {
                    // Month mode asks DateTimeUtil for the last date of the month chosen in the
                    // To-month editor.
                    return DateTimeUtil.GetLastDateOfMonth((DateTime)this.dateEdit_ToMonth.DateTime);
                }
                else if (this.radioButton_Quarter.Checked)
                {
                    return DateTimeUtil.GetEndDateQuy(Int32.Parse(this.comboBoxEdit_ToQuarter.Text), dateEdit_ToYear.DateTime.Year);

                }
                else if (this.radioButton_Year.Checked)
                {
                    // The end of a year range is December 31 at midnight, built from the To-year
                    // editor.
                    return new DateTime(((DateTime)this.dateEdit_ToYear.DateTime).Year, 12, 31);
                }
                else
                {
                    return DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// Raw editor values, unlike FromDate and ToDate, which ignore the period radio buttons.
        /// </summary>
        public DateTime FromMonth { get { return ((DateTime)this.dateEdit_FromMonth.DateTime); } }
        public DateTime ToMonth { get { return ((DateTime)this.dateEdit_ToMonth.DateTime); } }
        public DateTime FromYear { get { return ((DateTime)this.dateEdit_FromYear.DateTime); } }
        public DateTime ToYear { get { return ((DateTime)this.dateEdit_ToYear.DateTime); } }

        /// <summary>
        /// The block filter uses one check box for both ends; when it is off, both block codes are
        /// null and both block times are MinValue.
        /// </summary>
        public string FromBlock
        {
            get
            {
                if (this.checkEdit_Block.Checked)
                {
                    return this.buttonEditUserCtrl_BlockCodeFrom.Code;
                }
                else
                {
                    // Null makes the string overload of Paramenterized emit "(1 = 1)".
                    return null;
                }
            }
        }

        /// <summary>
        /// Looks up the From block by its code on every read and uses its StartTime as the lower
        /// time bound; unchecked gives MinValue, which Paramenterized treats as no filter.
        /// </summary>
        public DateTime FromBlockTime
        {
            get
            {
                if (this.checkEdit_Block.Checked)
                {
                    // This is a database call each time the property is read, and the report
                    // properties read it while building each query.
                    BlockDTO dto = BlockBus.GetBlockByCode(this.FromBlock);
                    return dto.StartTime;
                }
                else
                {
                    return DateTime.MinValue;
                }
            }
        }

        public string ToBlock
        {
            get
            {
                if (this.checkEdit_Block.Checked)
                {
                    return this.buttonEditUserCtrl_BlockCodeTo.Code;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Upper time bound taken from the To block's EndTime; ToBlock supplies the code.
        /// </summary>
        public DateTime ToBlockTime
        {
            get
            {
                if (this.checkEdit_Block.Checked)
                {
                    // Uses EndTime rather than StartTime, so the range covers the whole of the To
                    // block.
                    BlockDTO dto = BlockBus.GetBlockByCode(this.ToBlock);
                    return dto.EndTime;
                }
                else
                {
                    return DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// Each of these code filters (Product, Tape, Contract, ContractSection, BookSchedule)
        /// returns the picker's Code only while its check box is ticked, else null, which becomes
        /// "(1 = 1)" in the SQL.
        /// </summary>
        public string Product
        {
            get
            {
                if (this.checkEdit_Product.Checked)
                {
                    return this.buttonEditUserCtrl_ProductCode.Code;
                }
                else
                {
                    return null;
                }
            }
        }
        public string Tape
        {
            get
            {
                if (this.checkEdit_Tape.Checked)
                {
                    return this.buttonEditUserCtrl_TapeCode.Code;
                }
                else
                {
                    return null;
                }
            }
        }

        public string Contract
        {
            get
            {
                if (this.checkEdit_Contract.Checked)
                {
                    return this.buttonEditUserCtrl_Contract.Code;
                }
                else
                {
                    return null;
                }
            }
        }

        public string ContractSection
        {
            get
            {
                if (this.checkEdit_ContractSection.Checked)
                {
                    return this.buttonEditUserCtrl_ContractSection.Code;
                }
                else
                {
                    return null;
                }
            }
        }

        public string BookSchedule
        {
            get
            {
                if (this.checkEdit_BookSchedule.Checked)
                {
                    return this.buttonEditUserCtrl_BookSchedule.Code;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Designer setup has to run first, because every later line touches controls that
        /// InitializeComponent creates.
        /// </summary>
        public ReportFilterFrm()
        {
            InitializeComponent();

            // The display names are Vietnamese text shown to the user; the IDs stay ASCII.
            this._reports.Add(new ReportName { ID = "TinhHinhTraQuyenLoiQuangCaoRpt", Name = "Tình hình trả quyền lợi quảng cáo" });

            this._reports.Add(new ReportName { ID = "BangKeHopDong", Name = "Bảng kê hợp đồng" });

            this._reports.Add(new ReportName { ID = "BangKeTheoDoiViTriUUTien", Name = "Bảng theo dõi vị trí ưu tiên" });

            this._reports.Add(new ReportName { ID = "BangKeTheoDoiThucBookQuaTungThoiKy", Name = "Bảng kê theo dõi thực Book qua từng thời kỳ" });

            this._reports.Add(new ReportName { ID = "BangKeTheoDoiTraQuyenLoi", Name = "Bảng kê theo dõi trả quyền lợi" });

            this._reports.Add(new ReportName { ID = "BangKeQuangCao", Name = "Bảng kê quảng cáo" });

            this._reports.Add(new ReportName { ID = "Rating", Name = "Rating" });

            // Each picker gets its own list form; the two block pickers use separate BlockListFrm
            // instances.
            this.buttonEditUserCtrl_BlockCodeFrom.ListFrm = new BlockListFrm();
            this.buttonEditUserCtrl_BlockCodeTo.ListFrm = new BlockListFrm();

            this.buttonEditUserCtrl_ProductCode.ListFrm = new ProductListFrm();
            this.buttonEditUserCtrl_TapeCode.ListFrm = new TapeListFrm2();
            this.buttonEditUserCtrl_Contract.ListFrm = new ContractListFrm();
            this.buttonEditUserCtrl_ContractSection.ListFrm = new ContractSectionListFrm();
            this.buttonEditUserCtrl_BookSchedule.ListFrm = new BookSchedulerListFrm();

            // The contract-section picker's button shows a warning when no contract is chosen, and
            // any edit to the contract text re-scopes the section picker through SetSectionParent.
            this.buttonEditUserCtrl_ContractSection.buttonEdit1.ButtonClick += buttonEdit1_ButtonClick;
            this.buttonEditUserCtrl_Contract.buttonEdit1.TextChanged += buttonEdit1_TextChanged;
            // Reordering buttons start disabled until something enables them.
            simpleButton_Up.Enabled = false;
            simpleButton_Down.Enabled = false;
            // Every filter starts unchecked, so a fresh dialog produces queries whose optional
            // conditions are all "(1 = 1)".
            checkEdit_Block.Checked = false;
            checkEdit_BookSchedule.Checked = false;
            checkEdit_Contract.Checked = false;
            checkEdit_ContractSection.Checked = false;
            checkEdit_Customer.Checked = false;
            checkEdit_Product.Checked = false;
            checkEdit_Tape.Checked = false;
            checkEdit_Customer.Checked = false;
            checkEdit_BlockList.Checked = false;
        }

        /// <summary>
        /// Runs on every keystroke in the contract picker, so the contract lookup below also runs
        /// per keystroke.
        /// </summary>
        void buttonEdit1_TextChanged(object sender, System.EventArgs e)
        {
            this.SetSectionParent();
        }

        /// <summary>
        /// Keeps the section picker's ParentID pointing at the currently chosen contract.
        /// </summary>
        void SetSectionParent()
        {
            // GetCodeFrom pulls the code out of the picker's display text before the lookup by
            // code.
            ContractDTO objContractDTO = ContractBus.GetContractByCode(ObjectModel.GetCodeFrom(buttonEditUserCtrl_Contract.EditButtonText));
            if (objContractDTO != null)
            {
                Guid contractID = objContractDTO.ID;
                // An unknown code or an empty ID leaves ParentID at its previous value rather than
                // clearing it.
                if (contractID != Guid.Empty)
                {
                    buttonEditUserCtrl_ContractSection.ParentID = contractID;
                }
            }
        }

        /// <summary>
        /// Warns when the contract picker's text is empty; this handler only shows the message and
        /// does not stop other handlers on the same button.
        /// </summary>
        void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.buttonEditUserCtrl_Contract.buttonEdit1.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn hợp đồng, phải chọn hợp đồng trước khi chọn điều khoản", "Chọn hợp đồng", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds one WHERE condition from a column, an operator and a code value, so each report
        /// template can AND together a fixed number of slots.
        /// </summary>
        private static string Paramenterized(string field, string op, string value)
        {
            // Null or empty means the filter is off; "(1 = 1)" keeps the surrounding "and" chain
            // valid.
            if (string.IsNullOrEmpty(value)) return "(1 = 1)";
            // The value goes through GetCodeFrom and is escaped as a database string. For example,
            // ("c.C_Code", "=", code) gives c.C_Code followed by =, then the escaped code.
            return String.Format("{0} {1} {2}", field, op, DBVar.EscByVarType(ObjectModel.GetCodeFrom(value), DBVar.Type.DBString));
        }

        /// <summary>
        /// Date form of the condition builder; it quotes the standardized date text.
        /// </summary>
        private static string Paramenterized(string field, string op, DateTime value)
        {
            // Any date before 1900-01-01, including the MinValue returned by unchecked filters,
            // disables the condition.
            if (value < new DateTime(1900, 1, 1)) return "(1 = 1)";
            // Produces text like bk.SP_BookDate >= '<standardized date>' with the value in single
            // quotes.
            return String.Format("{0} {1} '{2}'", field, op, DateTimeUtil.StandardizeDateTime(value));
        }

        /// <summary>
        /// Booking-registration query: one row per book, product, tape, position and date, with the
        /// position also spread into a day-of-month column.
        /// </summary>
        public string PhieuDangKyQC
        {
            get
            {                
                // Each dateN column holds SP_Position only when the booking falls on day N, so a
                // booking on the 5th fills date5 and leaves the other 30 null. Priority is 1 for
                // any position other than 'A'. The Book column keeps the part of BS_Code after the
                // first colon. Because vwBlock is a left join, an active block-time filter also
                // removes rows with no matching block, since comparisons against NULL fail.
                String select = @"select Substring(bk.BS_Code, charindex(':', bk.BS_Code) + 1, len(bk.BS_Code)) as Book, t.P_Name as Product, t.T_Code as TapeCode, t.T_Duration as TapeDur, bk.SP_Position as Pos, bk.SP_BookDate as BookDate, case when bk.SP_Position != 'A' then 1 else 0 end as Priority, case when day(bk.SP_BookDate) = 1 then bk.SP_Position else null end as date1, case when day(bk.SP_BookDate) = 2 then bk.SP_Position else null end as date2, case when day(bk.SP_BookDate) = 3 then bk.SP_Position else null end as date3, case when day(bk.SP_BookDate) = 4 then bk.SP_Position else null end as date4, case when day(bk.SP_BookDate) = 5 then bk.SP_Position else null end as date5, case when day(bk.SP_BookDate) = 6 then bk.SP_Position else null end as date6, case when day(bk.SP_BookDate) = 7 then bk.SP_Position else null end as date7, case when day(bk.SP_BookDate) = 8 then bk.SP_Position else null end as date8, case when day(bk.SP_BookDate) = 9 then bk.SP_Position else null end as date9, case when day(bk.SP_BookDate) = 10 then bk.SP_Position else null end as date10, case when day(bk.SP_BookDate) = 11 then bk.SP_Position else null end as date11, case when day(bk.SP_BookDate) = 12 then bk.SP_Position else null end as date12, case when day(bk.SP_BookDate) = 13 then bk.SP_Position else null end as date13, case when day(bk.SP_BookDate) = 14 then bk.SP_Position else null end as date14, case when day(bk.SP_BookDate) = 15 then bk.SP_Position else null end as date15, case when day(bk.SP_BookDate) = 16 then bk.SP_Position else null end as date16, case when day(bk.SP_BookDate) = 17 then bk.SP_Position else null end as date17, case when day(bk.SP_BookDate) = 18 then bk.SP_Position else null end as date18, case when day(bk.SP_BookDate) = 19 then bk.SP_Position else null end as date19, case when day(bk.SP_BookDate) = 20 then bk.SP_Position else null end as date20, case when day(bk.SP_BookDate) = 21 then bk.SP_Position else null end as date21, case when day(bk.SP_BookDate) = 22 then bk.SP_Position else null end as date22, case when day(bk.SP_BookDate) = 23 then bk.SP_Position else null end as date23, case when day(bk.SP_BookDate) = 24 then bk.SP_Position else null end as date24, case when day(bk.SP_BookDate) = 25 then bk.SP_Position else null end as date25, case when day(bk.SP_BookDate) = 26 then bk.SP_Position else null end as date26, case when day(bk.SP_BookDate) = 27 then bk.SP_Position else null end as date27, case when day(bk.SP_BookDate) = 28 then bk.SP_Position else null end as date28, case when day(bk.SP_BookDate) = 29 then bk.SP_Position else null end as date29, case when day(bk.SP_BookDate) = 30 then bk.SP_Position else null end as date30, case when day(bk.SP_BookDate) = 31 then bk.SP_Position else null end as date31 from vwBooking bk inner join vwContract c   
                             on bk.BS_ContractSectionID = c.CS_ID   
                             left join vwBlock bl on bl.SB_ID = bk.S_SubBlockID  and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                             inner join vwTape t on bk.BS_TapeID = t.T_ID   
                        Where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9}"
+ @"group by t.P_Name, t.T_Code, t.T_Duration, bk.BS_Code, bk.SP_Position, bk.SP_BookDate order by t.P_Name, t.T_Code, t.T_Duration, bk.BS_Code , bk.SP_Position, bk.SP_BookDate";

                // Arguments map to {0}..{9} by position, so adding a placeholder means adding an
                // argument at the same index; with too few arguments string.Format throws a
                // FormatException.
                String query = string.Format(select,
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            Paramenterized("c.C_Code", "=", this.Contract),
                                            Paramenterized("c.CS_Code", "=", this.ContractSection),
                                            Paramenterized("bk.BS_Code", "=", this.BookSchedule),
                                            Paramenterized("t.P_Code", "=", this.Product),
                                            Paramenterized("t.T_Code", "=", this.Tape),
                                            Paramenterized("bk.SP_BookDate", ">=", this.FromDate),
                                            Paramenterized("bk.SP_BookDate", "<=", this.ToDate),
                                            Paramenterized("bl.B_StartTime", ">=", this.FromBlockTime),
                                            Paramenterized("bl.B_EndTime", "<=", this.ToBlockTime));

                return query;
            }
        }

        /// <summary>
        /// Lists booked spots whose SP_IsBroadcast is 0 and whose status is 0, 1 or 4, one row per
        /// spot, ordered by customer, contract, section, book, block, sub-block and date.
        /// </summary>
        public string BangKeSpotKhongPhat
        {
            get
            {
                // Column aliases are Vietnamese and become the report's column headers, so
                // renaming them affects whatever binds to these names.
                string select = @"select c.Cus_PrintedName as [Khách hàng], c.C_Code as [Hợp đồng], c.CS_Code as [Điều khoản],
                    b.BS_Code as [Lịch book],  bl.BN_Name as [Chương trình],
                    bl.SB_Name as [CUT], 
                    year(b.SP_BookDate) AS [Năm], 
                    month(b.SP_BookDate) AS [Tháng], 
                    b.SP_BookDate AS [Ngày], 
                    dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                    dbo.myQuater(b.SP_BookDate) AS [Quý], 
                    b.SP_Position as [Vị trí], b.SP_Amount as [Giá], b.SP_Priority as [Ưu tiên]
                    from vwBooking b left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                    inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                    inner join vwTape t on b.BS_TapeID = t.T_ID
                    where b.SP_IsBroadcast = 0 and b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                    order by c.Cus_PrintedName, c.C_Code, c.CS_Code, BS_Code, bl.BN_Name, bl.SB_Name, b.SP_BookDate
                        ";

                // Twelve arguments fill {0}..{11}. Slot {10} is the block-list condition on
                // bl.B_Code, and slot {11} is CType, inserted as-is as the last ANDed condition.
                string query = string.Format(select,
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            Paramenterized("c.C_Code", "=", this.Contract),
                                            Paramenterized("c.CS_Code", "=", this.ContractSection),
                                            Paramenterized("b.BS_Code", "=", this.BookSchedule),
                                            Paramenterized("t.T_Code", "=", this.Tape),
                                            Paramenterized("t.P_Code", "=", this.Product),
                                            Paramenterized("bl.B_StartTime", ">=", this.FromBlockTime),
                                            Paramenterized("bl.B_EndTime", "<=", this.ToBlockTime),
                                            Paramenterized("b.SP_BookDate", ">=", this.FromDate),
                                            Paramenterized("b.SP_BookDate", "<=", this.ToDate),
                                            GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                                            CType);
                return query;
            }
        }

        //BangTongKetQuangCaoVaViTriUT
        
        public string BangTongKetQuangCaoVaViTriUT
        {
            // Summary of bookings grouped by customer, contract, section, date, book, tape, block
            // and position, with spot counts and amounts.
            get
            {
                // Placeholder {12} (the escaped user ID) is the first argument to dbo.ToMoney in
                // both money columns. [Thành tiền] converts gross plus priority amount, while [Giá
                // trị ưu tiên] is left unconverted. The commented-out where line still contains
                // placeholders, which Format also fills, inside the SQL comment. DaySession and
                // the sponsor Block are joined through left joins, so their columns can be null.
                string select =
                @"select c.Cus_PrintedName as [Khách hàng], c.C_Code as [Mã HĐ],
                    c.C_Content as [Nội dung], 
                    --c.CT_Name as [Loại HĐ],
                    c.CS_Code as [Mã ĐK], 
                    --c.C_SignSource as [Đơn vị ký], ch.Name as [Kênh],
                    --blockTaiTro.PrintedName as [Block tài trợ], 
                    dbo.myWeekDay(b.SP_BookDate) as [Thứ],
                    DAY(b.SP_BookDate) as [Ngày], MONTH(b.SP_BookDate) as [Tháng],
                    YEAR(b.SP_BookDate) as [Năm], b.BS_Code as [Mã book],
                    dbo.myQuater(b.SP_BookDate) AS [Quý], 
                    t.T_Duration as [Thời lượng], 
                    --SUM(t.T_Duration) as [Tổng T/L],
                    [dbo].[ToMoney]({12}, c.C_ID, b.SP_GrossAmount, 1) as [Giá trị], b.SP_GrossPriorityAmount as [Giá trị ưu tiên],
                    [dbo].[ToMoney]({12}, c.C_ID, b.SP_GrossAmount + b.SP_GrossPriorityAmount, 1) as [Thành tiền],
                    SUM(case when b.SP_IsPriority = 1 then 1 else 0 end) as [Spot ưu tiên], SUM(case when b.IsRepaird = 1 then 1 else 0 end) as [Spot trả trước],
                    COUNT(b.SP_ID) as [Số spot], SUM(t.STD_Spot30Ratio) as [Số spot 30s],
                    b.SP_Position as [Vị trí], t.P_Name as [Sản phẩm],
                    t.T_Code as [Mã băng], ds.Name as [Buổi],  bl.BN_Name as [Block],
                    bl.SB_Name as [Block phụ]
                from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                inner join vwTape t on b.BS_TapeID = t.T_ID
                left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                inner join Chanel ch on b.BS_ChanelID = ch.ID
                left join DaySession ds on bl.B_DaySessionID = ds.ID
                left join Block blockTaiTro on c.C_BlockID = blockTaiTro.ID
                    --where b.SP_IsBroadcast = 0 and b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                    where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                    group by
                c.Cus_PrintedName , c.C_Code, c.C_ID,
                c.C_Content, c.CT_Name ,
                c.CS_Code, c.C_SignSource, ch.Name,
                c.C_BlockID, dbo.myWeekDay(b.SP_BookDate),
                t.T_Duration, 
                t.T_Code, ds.Name,  bl.BN_Name,
                bl.SB_Name, blockTaiTro.PrintedName,
                b.SP_BookDate, b.BS_Code,
                b.SP_GrossAmount , b.SP_GrossPriorityAmount ,
                b.SP_Position, t.P_Name 
                        ";

                // Same slot order as BangKeSpotKhongPhat, plus UserID as the thirteenth argument
                // for {12}.
                string query = string.Format(select,
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            Paramenterized("c.C_Code", "=", this.Contract),
                                            Paramenterized("c.CS_Code", "=", this.ContractSection),
                                            Paramenterized("b.BS_Code", "=", this.BookSchedule),
                                            Paramenterized("t.T_Code", "=", this.Tape),
                                            Paramenterized("t.P_Code", "=", this.Product),
                                            Paramenterized("bl.B_StartTime", ">=", this.FromBlockTime),
                                            Paramenterized("bl.B_EndTime", "<=", this.ToBlockTime),
                                            Paramenterized("b.SP_BookDate", ">=", this.FromDate),
                                            Paramenterized("b.SP_BookDate", "<=", this.ToDate),
                                            GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                                            CType,
                                            UserID);
                return query;
            }
        }

        /// <summary>
        /// Price-table listing built from Price, AdType_Price, PriceDetail, Slot, SubBlock and
        /// Block.
        /// </summary>
        public string BangGiaPS
        {
            get
            {
                // CONVERT style 14 yields hh:mi:ss:mmm, and varchar(5) keeps only hh:mi, so a
                // sub-block from 19:45 to 20:00 reads "19:45-20:00". [Vị trí] maps Order 0, Order
                // 1 through 9, and anything else to three position labels. [Cách tính] labels
                // PriceType 0 one way and every other value the other way.
                string select = 
                        @"select CONVERT(varchar(5), sb.StartTime, 14) + '-' + CONVERT(varchar(5), sb.EndTime, 14) as [Thời gian],
                            sb.Name as [Mã giờ quảng cáo], case when sb.[Order] = 0 then N'Trước' when sb.[Order] > 0 and sb.[Order] < 10 then N'Giữa' else N'Sau' end as [Vị trí],
                            dbo.[mySmallIntWeekDay](sl.WeekDay) as [Thứ], bl.PrintedName as [Nội dung],
                            p.Code as [Bảng giá], pd.Unit as [Đơn giá], pd.Amount as [Giá trị],
                            case when pd.PriceType = 0 then N'Bằng đơn giá' else N'Qui tắc tam xuất' end as [Cách tính],
                            sl.StartDate as [Áp dùng từ],  sl.EndDate as [Áp dụng đến]
                        from Price p inner join AdType_Price ap on p.ID = ap.PriceID
                            inner join PriceDetail pd on pd.AdType_PriceID = ap.ID
                            inner join Slot sl on sl.PriceID = p.ID
                            inner join SubBlock sb on sl.SubBlockID = sb.ID
                            inner join Block bl on sb.BlockID = bl.ID
                        --where {0} and {1} and {2}
                        group by sb.StartTime, sb.EndTime, sb.[Order], sb.Name, bl.PrintedName, p.Code, pd.Unit, pd.Amount, pd.PriceType, sl.WeekDay, sl.StartDate, sl.EndDate
                        order by sb.StartTime, sb.EndTime, sb.[Order], sb.Name, bl.PrintedName, pd.Unit, pd.Amount, pd.PriceType, sl.WeekDay
                        ";
                // Three arguments match the {0}..{2} slots in the template text.
                string query = string.Format(select,
                                            Paramenterized("sl.StartDate", ">=", this.FromDate),
                                            Paramenterized("sl.EndDate", "<=", this.ToDate),
                                            GetCustomersPara(ChooseType.Block, "bl.Code"));
                return query;
            }
        }

        /// <summary>
        /// Revenue and GRP detail query; the returned text is a batch made of UpdateGRP's SQL
        /// followed by the select.
        /// </summary>
        public string ChiTietDoanhThuGRP
        {
            get
            {                
                // UpdateGRP's text comes first, so it runs ahead of the select when the batch
                // executes.
                string query = UpdateGRP();
                // The contract join keeps only contracts with C_CType = 1. The Program left join
                // matches S_WeekDay 1 to 6 with the Mo..Sa flags and 0 with Su, and requires the
                // book date to fall inside the program's StartTime..EndTime, so a spot with no
                // matching program keeps a null [Chương trình]. Amounts are summed and spots
                // counted per group.
                String select = @"select c.C_Code as [Hợp đồng], bl.BN_BroadcastTime as [Giờ phát sóng], 
	b.SP_GPRP as [GPRP],
	SUM(b.SP_GrossAmount) as [Giá trị],
	bl.BN_Name as [Block],
    pg.Name as [Chương trình],
    t.T_Name as [Tên băng], 
    COUNT(b.SP_ID) as [Số spot], 
    year(b.SP_BookDate) AS [Năm], 
    month(b.SP_BookDate) AS [Tháng], 
    b.SP_BookDate AS [Ngày], 
    dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
    dbo.myQuater(b.SP_BookDate) AS [Quý], 
    pc.Name as [Nhóm sản phẩm],
    bl.SB_Name as [CUT], b.SP_Note as [Ghi chú], b.BS_Code as [Lịch book], t.T_Code [Mã băng],
    t.T_Duration as [Thời lượng], t.P_Name as [Tên sản phẩm], c.Cus_PrintedName as [Khách hàng],
    c.CG_Code as [Khách hàng cha], c.CS_Code as [Điều khoản]
    from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID and c.C_CType = 1
    inner join vwTape t on b.BS_TapeID = t.T_ID
    left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
    inner join ProductCategory pc on pc.ID = t.P_ProductCategoryID
left join Program pg on pg.BlockID = bl.B_ID and 
									((b.S_WeekDay = 1 and pg.Mo = 1) or 
									(b.S_WeekDay = 2 and pg.Tu = 1) or 
									(b.S_WeekDay = 3 and pg.We = 1) or 
									(b.S_WeekDay = 4 and pg.Th = 1) or 
									(b.S_WeekDay = 5 and pg.Fr = 1) or 
									(b.S_WeekDay = 6 and pg.Sa = 1) or 
									(b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
group by c.CG_Code, c.C_Code, bl.BN_BroadcastTime, bl.SB_Name, bl.BN_Name, pg.Name, c.Cus_PrintedName, c.C_ID,
    c.CS_Discount, c.CS_PriorityDiscount, b.P_Discount, b.P_PriorityDiscount, pc.Name, t.T_Name, t.T_Duration, t.P_Name, t.T_Code,
    t.P_ProductCategoryID, b.BS_Code, b.SP_BookDate, b.SP_Position, b.SP_Amount, b.SP_PriorityAmount, b.SP_GPRP,
    b.SP_GrossAmount, b.SP_Note, c.CS_Code
                        ";
                // The formatted select is appended to UpdateGRP's text; the twelve arguments
                // follow the same slot order as the other booking reports, with CType last.
                query = query + String.Format(select,
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            Paramenterized("c.C_Code", "=", this.Contract),
                                            Paramenterized("c.CS_Code", "=", this.ContractSection),
                                            Paramenterized("b.BS_Code", "=", this.BookSchedule),
                                            Paramenterized("t.T_Code", "=", this.Tape),
                                            Paramenterized("t.P_Code", "=", this.Product),
                                            Paramenterized("bl.B_StartTime", ">=", this.FromBlockTime),
                                            Paramenterized("bl.B_EndTime", "<=", this.ToBlockTime),
                                            Paramenterized("b.SP_BookDate", ">=", this.FromDate),
                                            Paramenterized("b.SP_BookDate", "<=", this.ToDate),
                                            GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                                            CType);

                return query;
            }
        }

    }
}
