/*
 * Builds the administrative report screen. The user picks a time span by day, month, quarter or
 * year, optional filters on block range, contract, contract section, booking schedule, product,
 * tape and lists of customers or blocks, then one of five report kinds shown either as a fixed
 * layout or as a grid. The filter properties turn the current control state into SQL conditions
 * through the two Paramenterized overloads and GetCustomersPara. Each report property drops those
 * conditions into fixed positional slots {0} to {12} of its SQL text, with the current user's id
 * in {13} where money is converted. simpleButton_View_Click builds the chosen text at click time,
 * runs it through DBAccess and hands the result to a report preview or to GridDataRpt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.Context;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms.Reports;
using TVAMS.PresentationServices.ReportController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.UTIL;
using DataAccessServices;
using System.Data;
namespace TVAMS.PresentationServices.Forms.OtherFrms {
    public partial class AdminReportFrm : Form {
        #region Params get


        /// <summary>
        /// Start of the selected span, chosen by whichever period radio button in groupBox1 is
        /// checked. Radio buttons sharing that group box exclude one another, so at most one branch
        /// applies. The designer checks none of the four, so until the user picks one the getter
        /// falls through to DateTime.MinValue. The DateTime overload of Paramenterized turns that
        /// value into "(1 = 1)", which drops the lower date bound from every query.
        /// </summary>
        public DateTime FromDate {
            get {
                if (radioButton_Date.Checked) {
                    return dateEdit_FromDate.DateTime;
                }
                else if (radioButton_Month.Checked) {
                    // Month mode passes the month picker's value through
                    // DateTimeUtil.GetFirstDateOfMonth. The picker displays and edits only
                    // MM/yyyy, so the day part it carries is not visible to the user.
                    return DateTimeUtil.GetFirstDateOfMonth(dateEdit_FromMonth.DateTime);
                }
                else if (radioButton_Quarter.Checked) {
                    // Quarter mode takes the quarter number from the combo box text and the year
                    // from the From year picker, not from the month picker, and hands both to
                    // DateTimeUtil.GetStartDateQuy. The combo lists 1 to 4, but its Text is parsed
                    // with int.Parse. Empty or non-numeric text therefore throws FormatException
                    // out of this getter and out of whichever report property called it.
                    return DateTimeUtil.GetStartDateQuy(int.Parse(comboBoxEdit_FromQuarter.Text), dateEdit_FromYear.DateTime.Year);
                }
                else if (radioButton_Year.Checked) {
                    // Year mode keeps only the year of the From year picker and discards its
                    // month, day and time. A picker holding any date in year Y yields midnight on
                    // the first of January of Y.
                    return new DateTime(dateEdit_FromYear.DateTime.Year, 1, 1);
                }
                // Reached when no period radio button is checked. The caller's date condition then
                // becomes "(1 = 1)".
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// End of the span. It mirrors FromDate branch by branch but reads the To controls.
        /// FromDate and ToDate are computed independently, so nothing forces the end to follow the
        /// start. When the end is earlier, the two booking-date conditions together match no rows.
        /// </summary>
        public DateTime ToDate {
            get {
                if (radioButton_Date.Checked) {
                    return dateEdit_ToDate.DateTime;
                }
                else if (radioButton_Month.Checked) {
                    // The To month picker goes through DateTimeUtil.GetLastDateOfMonth, so the day
                    // the picker holds does not narrow the span.
                    return DateTimeUtil.GetLastDateOfMonth(dateEdit_ToMonth.DateTime);
                }
                else if (radioButton_Quarter.Checked) {
                    // Like the From side, the quarter end takes its year from dateEdit_ToYear. In
                    // quarter mode the year pickers on the row below the quarter combos therefore
                    // decide the year. comboBoxEdit_ToQuarter text is parsed with int.Parse and
                    // throws FormatException on anything that is not an integer.
                    return DateTimeUtil.GetEndDateQuy(int.Parse(comboBoxEdit_ToQuarter.Text), dateEdit_ToYear.DateTime.Year);
                }
                else if (radioButton_Year.Checked) {
                    // The DateTime constructor gives 00:00 on December 31 of the To year. The
                    // day-picker branch above, by contrast, passes on whatever time of day the
                    // picker holds.
                    return new DateTime(dateEdit_ToYear.DateTime.Year, 12, 31);
                }
                // Same fallback as FromDate: the "<=" booking-date condition disappears from the
                // query.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Returns the raw picker value, not snapped to the first of the month. The span
        /// calculation in FromDate reads the same picker but normalises it through DateTimeUtil.
        /// </summary>
        public DateTime FromMonth {
            get {
                return dateEdit_FromMonth.DateTime;
            }
        }

        /// <summary>
        /// Raw To month picker value, returned without the month-end normalisation that ToDate
        /// applies.
        /// </summary>
        public DateTime ToMonth {
            get {
                return dateEdit_ToMonth.DateTime;
            }
        }

        /// <summary>
        /// Raw From year picker value, including month, day and time. FromDate uses only its Year
        /// part, in both quarter and year modes.
        /// </summary>
        public DateTime FromYear {
            get {
                return dateEdit_FromYear.DateTime;
            }
        }

        /// <summary>
        /// Raw To year picker value. ToDate uses only its Year part, for both the quarter end and
        /// December 31.
        /// </summary>
        public DateTime ToYear {
            get {
                return dateEdit_ToYear.DateTime;
            }
        }

        /// <summary>
        /// Returns the code of the single-customer picker when checkEdit_Customer is ticked,
        /// otherwise null, which Paramenterized turns into "(1 = 1)". The same checkbox enables
        /// listChooseObjCtrl_Customers through checkEdit1_CheckedChanged and gates the customer
        /// list in GetCustomersPara. Ticking it therefore feeds both slot {0} and slot {11}. The
        /// designer places buttonEditUserCtrl_CustomerCode outside the group boxes and sets Visible
        /// to false.
        /// </summary>
        public string Customer {
            get {
                if (checkEdit_Customer.Checked) {
                    return buttonEditUserCtrl_CustomerCode.Code;
                }
                return null;
            }
        }

        /// <summary>
        /// Code from the From block picker when checkEdit_Block is ticked, otherwise null. The
        /// queries never compare it directly; FromBlockTime feeds it to the block lookup.
        /// </summary>
        public string FromBlock {
            get {
                if (checkEdit_Block.Checked) {
                    return buttonEditUserCtrl_BlockCodeFrom.Code;
                }
                return null;
            }
        }

        /// <summary>
        /// When the block range is on, this looks the From block up by code through the Block
        /// business rules. Its StartTime becomes the lower bound on bl.B_StartTime, and the lookup
        /// repeats each time a report property reads it. vwBlock is left-joined, so an active bound
        /// is compared with NULL for bookings that have no matching block row. Those bookings drop
        /// out of the report.
        /// </summary>
        public DateTime FromBlockTime {
            get {
                if (checkEdit_Block.Checked) {
                    // The returned block is dereferenced at once, so a block must exist for the
                    // code in the From picker whenever the box is ticked.
                    BlockDTO block = TVAMS.BusinessServices.BusinessRuleServices.Block.GetBlockByCode(FromBlock);
                    return block.StartTime;
                }
                // With the box off, this value sits below the cutoff in the DateTime
                // Paramenterized overload, so slot {8} becomes "(1 = 1)".
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Code from the To block picker, gated by the same checkbox as FromBlock. It is used only
        /// for the ToBlockTime lookup.
        /// </summary>
        public string ToBlock {
            get {
                if (checkEdit_Block.Checked) {
                    return buttonEditUserCtrl_BlockCodeTo.Code;
                }
                return null;
            }
        }

        /// <summary>
        /// Works like FromBlockTime for the To picker but returns the block's EndTime, the upper
        /// bound on bl.B_EndTime. Picking the same block X in both pickers keeps only bookings
        /// whose block starts no earlier than X starts and ends no later than X ends.
        /// </summary>
        public DateTime ToBlockTime {
            get {
                if (checkEdit_Block.Checked) {
                    // Same precondition as the From lookup: the To picker's code must resolve to a
                    // block while checkEdit_Block is ticked.
                    BlockDTO block = TVAMS.BusinessServices.BusinessRuleServices.Block.GetBlockByCode(ToBlock);
                    return block.EndTime;
                }

                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Product code filter, null when its box is off. The queries compare it with t.P_Code on
        /// the tape view, so a booking is selected by the product of the tape it uses.
        /// </summary>
        public string Product {
            get {
                if (checkEdit_Product.Checked) {
                    return buttonEditUserCtrl_ProductCode.Code;
                }
                return null;
            }
        }

        /// <summary>
        /// Tape code, compared with t.T_Code in slot {5}. Null when checkEdit_Tape is off, which
        /// leaves that slot as "(1 = 1)".
        /// </summary>
        public string Tape {
            get {
                if (checkEdit_Tape.Checked) {
                    return buttonEditUserCtrl_TapeCode.Code;
                }

                return null;
            }
        }

        /// <summary>
        /// Contract code compared with c.CT_Code in slot {1}. Each code filter is ANDed
        /// independently, so a contract and a contract section that belong to different contracts
        /// together match nothing.
        /// </summary>
        public string Contract {
            get {
                if (checkEdit_Contract.Checked) {
                    return buttonEditUserCtrl_Contract.Code;
                }

                return null;
            }
        }

        /// <summary>
        /// Contract-section code compared with c.CS_Code in slot {2}. Null when its box is off.
        /// </summary>
        public string ContractSection {
            get {
                if (checkEdit_ContractSection.Checked) {
                    return buttonEditUserCtrl_ContractSection.Code;
                }

                return null;
            }
        }

        /// <summary>
        /// Booking-schedule code compared with bk.BS_Code in slot {3}. Null when its box is off.
        /// </summary>
        public string BookSchedule {
            get {
                if (checkEdit_BookSchedule.Checked) {
                    return buttonEditUserCtrl_BookSchedule.Code;
                }

                return null;
            }
        }

        /// <summary>
        /// Resolves the logged-in user name from TVAMSContext to a user record and returns that
        /// record's ID, run through DBVar.EscByVarType as a Guid literal. The result fills slot
        /// {13}, the first argument of every dbo.ToMoney call in the money columns. Each read
        /// repeats the user lookup.
        /// </summary>
        public string UserID {
            get {
                string username = TVAMSContext.GetCurrentUsername();
                var user = (AppUserDTO)TVAMS.BusinessServices.BusinessObjects.AppUser.GetUserByUserName(username);
                // The cast to AppUserDTO and the dereference of user.ID mean an unknown user name
                // or a record of another type makes this getter throw. That exception aborts
                // building the query before anything is run.
                return DBVar.EscByVarType(user.ID.ToString(), DBVar.Type.DBGuid);
            }
        }
        #endregion

        #region Construct
        /// <summary>
        /// Wires each single-value picker to its own list form instance; the From and To block
        /// pickers get separate BlockListFrm objects. The pickers inside the two list choosers are
        /// wired later, in AdminReportFrm_Load.
        /// </summary>
        public AdminReportFrm() {
            InitializeComponent();

            this.buttonEditUserCtrl_BlockCodeFrom.ListFrm = new TVAMS.PresentationServices.Forms.ListFrms.BlockListFrm();
            this.buttonEditUserCtrl_BlockCodeTo.ListFrm = new TVAMS.PresentationServices.Forms.ListFrms.BlockListFrm();
            this.buttonEditUserCtrl_CustomerCode.ListFrm = new TVAMS.PresentationServices.Forms.ListFrms.CustomerListFrm();
            this.buttonEditUserCtrl_ProductCode.ListFrm = new TVAMS.PresentationServices.Forms.ListFrms.ProductListFrm();
            this.buttonEditUserCtrl_TapeCode.ListFrm = new TVAMS.PresentationServices.Forms.ListFrms.TapeListFrm2();
            this.buttonEditUserCtrl_Contract.ListFrm = new TVAMS.PresentationServices.Forms.ListFrms.ContractListFrm();
            this.buttonEditUserCtrl_ContractSection.ListFrm = new TVAMS.PresentationServices.Forms.ListFrms.ContractSectionListFrm();
            this.buttonEditUserCtrl_BookSchedule.ListFrm = new TVAMS.PresentationServices.Forms.ListFrms.BookSchedulerListFrm();

            // Every filter starts off, so each filter getter returns null or DateTime.MinValue
            // until its box is ticked. The designer disables the matching pickers to agree with
            // this state.
            this.checkEdit_Block.Checked = false;
            this.checkEdit_BookSchedule.Checked = false;
            this.checkEdit_Contract.Checked = false;
            this.checkEdit_ContractSection.Checked = false;
            this.checkEdit_Customer.Checked = false;
            this.checkEdit_Product.Checked = false;
            this.checkEdit_Tape.Checked = false;
        }

        private void simpleButton_ThoiLuong_Click(object sender, EventArgs e) {
            
        }
        #endregion

        /// <summary>
        /// Builds one WHERE condition of the form "field op value" for a code filter. A null or
        /// empty value yields "(1 = 1)", which is true for every row, so each fixed " and {n}" slot
        /// in the queries always holds valid SQL whether or not its filter is in use.
        /// </summary>
        private string Paramenterized(string field, string op, string value) {
            // An empty string counts as no filter, so a ticked box whose picker Code is empty adds
            // no condition.
            if (string.IsNullOrEmpty(value)) {
                return "(1 = 1)";
            }

            // The value first passes through ObjectModel.GetCodeFrom, and that result is escaped
            // by DBVar.EscByVarType with the string type. This format string adds no quotes of its
            // own, so any quoting of the literal must come from EscByVarType.
            return string.Format("{0} {1} {2}", field, op, DBVar.EscByVarType(ObjectModel.GetCodeFrom(value), DBVar.Type.DBString));
        } 
        
        /// <summary>
        /// Date overload. Any value below the cutoff on the next line counts as "no filter" and
        /// yields "(1 = 1)". This is what turns the DateTime.MinValue fallbacks of FromDate,
        /// ToDate, FromBlockTime and ToBlockTime into empty conditions.
        /// </summary>
        private string Paramenterized(string field, string op, DateTime value) {
            // The comparison is strict, so a value exactly at the cutoff still produces a real
            // condition.
            if (value < new DateTime(1900, 1, 1)) {
                return "(1 = 1)";
            }
            // Unlike the string overload, this one adds the single quotes itself around
            // DateTimeUtil.StandardizeDateTime's text. That text must be in a form the database
            // parses as a date. With op ">=" the result reads "bk.SP_BookDate >= '<standardized
            // value>'".
            return string.Format("{0} {1} \'{2}\'", field, op, DateTimeUtil.StandardizeDateTime(value));
        }

        /// <summary>
        /// Doubles every single quote and maps null to an empty string. A code AB'C becomes AB''C
        /// and stays inside the quotes that GetCustomersPara places around it.
        /// </summary>
        private static string EscapeSqlLiteral(string value) {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Selects which list chooser GetCustomersPara reads: the customer list or the block list.
        /// </summary>
        private enum ChooseType {
            Customer,
            Block
        }

        /// <summary>
        /// Turns the codes picked in one list chooser into an OR chain of equality tests on the
        /// given column. It serves customers (slot {11}, c.Cus_Code) and blocks (slot {10},
        /// bl.B_Code). Codes A, B and C on c.Cus_Code give " ( c.Cus_Code = 'A' or c.Cus_Code = 'B'
        /// or c.Cus_Code = 'C' ) ". The outer parentheses keep the ORs from binding to the
        /// surrounding ANDs.
        /// </summary>
        private string GetCustomersPara(ChooseType type, string name) {
            string ret = " (";
            IList<PresentationServices.Forms.UserControls.ChoosenObj> objs = new List<PresentationServices.Forms.UserControls.ChoosenObj>();
            // Each case returns "(1 = 1)" early when its own checkbox is off. An unticked list
            // therefore adds no condition, even if codes are still picked in it.
            switch (type) {
                case ChooseType.Customer:
                    if (!checkEdit_Customer.Checked) {
                        return "(1 = 1)";
                    }
                    objs = listChooseObjCtrl_Customers.Objs;
                    break;
                case ChooseType.Block:
                    if (!checkEdit_BlockList.Checked) {
                        return "(1 = 1)";
                    }
                    objs = listChooseObjCtrl_Blocks.Objs;
                    break;
                // No other ChooseType value exists. If this branch were reached, objs would stay
                // the empty list created above and the count check would return "(1 = 1)".
                default:
                    break;
            }

            // A ticked box with an empty list means no condition, not a condition that matches
            // nothing.
            if (objs.Count == 0) {
                return "(1 = 1)";
            }


            // One code skips the loop and gives " (name = 'code') ".
            if (objs.Count == 1) {
                return " (" + name + " = '" + EscapeSqlLiteral(objs[0].Code) + "') ";
            }

            // Every code but the last gets " name = 'code' or"; the last is appended after the
            // loop without "or", so the chain never ends in a dangling operator. With codes A and
            // B the loop runs once, for i = 0. Duplicate codes are not removed and only repeat a
            // test.
            for (int i = 0; i < objs.Count - 1; i++) {
                ret += string.Format(" {0} = '{1}' or", name, EscapeSqlLiteral(objs[i].Code));
            }

            ret += string.Format(" {0} = '{1}'", name, EscapeSqlLiteral(objs[objs.Count - 1].Code));

            ret += " ) ";

            return ret;
        }

        /// <summary>
        /// SQL for the fixed spot-count report per customer. It joins bookings to contract sections
        /// and tapes, left-joins the block whose validity range holds the booking date, and keeps
        /// bookings whose SP_Status is 0, 1 or 4. Then all thirteen filter slots apply. Rows are
        /// grouped by customer name and contract id, so a customer with two contracts in range gets
        /// two rows with the same name.
        /// </summary>
        public string ThoiLuongTheoKH {
            get {
                // Each SpotN column counts bookings whose tape duration lies in the band ending at
                // N and starting just above the next band's limit. A 20-unit tape meets "> 15 and
                // <= 30" and adds 1 to Spot30 only. The bands cover 0 through 1800 without gaps or
                // overlaps, so a duration above 1800 or below 0 is counted in none. Popup counts
                // tapes whose AT_Style is 3.
                string query = @"select c.Cus_Name as Customer, 
                         sum (case when t.T_Duration > 600 and t.T_Duration <= 1800 then 1 else 0 end) as Spot1800,   
                         sum (case when t.T_Duration > 300 and t.T_Duration <= 600 then 1 else 0 end) as Spot600,   
                         sum (case when t.T_Duration > 180 and t.T_Duration <= 300 then 1 else 0 end) as Spot300,   
                         sum (case when t.T_Duration > 60 and t.T_Duration <= 180 then 1 else 0 end) as Spot180,   
                         sum (case when t.T_Duration > 45 and t.T_Duration <= 60 then 1 else 0 end) as Spot60,   
                         sum (case when t.T_Duration > 30 and t.T_Duration <= 45 then 1 else 0 end) as Spot45,   
                         sum (case when t.T_Duration > 15 and t.T_Duration <= 30 then 1 else 0 end) as Spot30,   
                         sum (case when t.T_Duration > 5 and t.T_Duration <= 15 then 1 else 0 end) as Spot15,   
                         sum (case when t.T_Duration >= 0 and t.T_Duration <= 5 then 1 else 0 end) as Spot5,   
                         [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + 1.0*SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) as Amount ,
                         sum (case when t.AT_Style = 3 then 1 else 0 end) as Popup
                from vwBooking bk inner join vwContract c   
                 on bk.BS_ContractSectionID = c.CS_ID 
                 left join vwBlock bl on bl.SB_ID = bk.S_SubBlockID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                 inner join vwTape t on bk.BS_TapeID = t.T_ID   
                Where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
                group by c.Cus_Name, c.C_ID";
                // Argument order must match the placeholders: {0}-{5} code filters, {6} and {7}
                // booking-date bounds, {8} and {9} block-time bounds, {10} block list, {11}
                // customer list, {12} CType, {13} UserID. Adding a filter means adding a
                // placeholder to the SQL and an argument at the same position here and in every
                // sibling query. An unmatched brace in the SQL text makes string.Format throw
                // FormatException.
                return string.Format(query, Paramenterized("c.Cus_Code", "=", Customer),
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
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            CType, 
                                            UserID);
            }
        }

        /// <summary>
        /// Fixed spot-count report broken down by booking year and month, customer, contract, tape
        /// and product, ordered by customer, contract, product and tape. It has no money column, so
        /// it fills slots {0} to {12} and passes no user id.
        /// </summary>
        public string ThoiLuongTheoSP {
            get {

                // Grouping on year and month of SP_BookDate means a span crossing several months
                // yields a separate row per month for each tape.
                string query = @"select year(bk.SP_BookDate) as [Year], month(bk.SP_BookDate) as [Month], 
		                c.Cus_Name as Customer, c.C_Code as ContractNum, t.T_Code as TapeCode, t.P_Name as ProductName,
                         sum (case when t.T_Duration > 600 and t.T_Duration <= 1800 then 1 else 0 end) as Spot1800,   
                         sum (case when t.T_Duration > 300 and t.T_Duration <= 600 then 1 else 0 end) as Spot600,   
                         sum (case when t.T_Duration > 180 and t.T_Duration <= 300 then 1 else 0 end) as Spot300,   
                         sum (case when t.T_Duration > 60 and t.T_Duration <= 180 then 1 else 0 end) as Spot180,   
                         sum (case when t.T_Duration > 45 and t.T_Duration <= 60 then 1 else 0 end) as Spot60,   
                         sum (case when t.T_Duration > 30 and t.T_Duration <= 45 then 1 else 0 end) as Spot45,   
                         sum (case when t.T_Duration > 15 and t.T_Duration <= 30 then 1 else 0 end) as Spot30,   
                         sum (case when t.T_Duration > 5 and t.T_Duration <= 15 then 1 else 0 end) as Spot15,   
                         sum (case when t.T_Duration >= 0 and t.T_Duration <= 5 then 1 else 0 end) as Spot5,   
                         sum (case when t.AT_Style = 3 then 1 else 0 end) as Popup
                from vwBooking bk inner join vwContract c   
                 on bk.BS_ContractSectionID = c.CS_ID   
                 left join vwBlock bl on bl.SB_ID = bk.S_SubBlockID  and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                 inner join vwTape t on bk.BS_TapeID = t.T_ID   
                Where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
                group by year(bk.SP_BookDate), month(bk.SP_BookDate), c.Cus_Name, c.C_Code,t.P_Name, t.T_Code
                order by c.Cus_Name, c.C_Code,t.P_Name, t.T_Code";

                // Same filter arguments as the per-customer query, minus UserID, because this SQL
                // has no {13} placeholder.
                return string.Format(query, Paramenterized("c.Cus_Code", "=", Customer),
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
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            CType);
            }
        }

        /// <summary>
        /// Monthly totals over all customers. The inner query groups bookings by year, month and
        /// contract id, giving band counts and a net Amount per contract. The outer query sums
        /// those rows per year and month: two contracts with 3 and 4 Spot30 bookings in month 5
        /// give one row with Spot30 = 7.
        /// </summary>
        public string ThoiLuongTheoThang {
            get {
                // Amount per booking is gross × (100 − discount)/100, plus priority gross × (100 −
                // priority discount)/100, times 1000, times (100 − bonus)/100. With gross 100,
                // discount 10, priority gross 20, priority discount 0 and bonus 5 that is (90 +
                // 20) × 1000 × 95/100 = 104,500. The 1.0 factors make T-SQL compute in decimals,
                // so /100 does not truncate integer operands. Here the inner Amount is not passed
                // through dbo.ToMoney.
                string query = @"
            select TL.Year as [Year], TL.Month as [Month], sum(TL.Spot1800) as [Spot1800], sum (TL.Spot600) as [Spot600], 
                sum(TL.Spot300) as [Spot300], sum(TL.Spot180) as [Spot180], sum(TL.Spot60) as [Spot60], sum(TL.Spot45) as [Spot45], sum(TL.Spot30) as [Spot30],
                sum(TL.Spot15) as [Spot15], sum(TL.Spot5) as [Spot5], sum(TL.Amount) as [Amount], sum(TL.Popup) as [Popup]
       from (
                select year(bk.SP_BookDate) as [Year], month(bk.SP_BookDate) as [Month], 
                     sum (case when t.T_Duration > 600 and t.T_Duration <= 1800 then 1 else 0 end) as Spot1800,   
                     sum (case when t.T_Duration > 300 and t.T_Duration <= 600 then 1 else 0 end) as Spot600,   
                     sum (case when t.T_Duration > 180 and t.T_Duration <= 300 then 1 else 0 end) as Spot300,   
                     sum (case when t.T_Duration > 60 and t.T_Duration <= 180 then 1 else 0 end) as Spot180,   
                     sum (case when t.T_Duration > 45 and t.T_Duration <= 60 then 1 else 0 end) as Spot60,   
                     sum (case when t.T_Duration > 30 and t.T_Duration <= 45 then 1 else 0 end) as Spot45,   
                     sum (case when t.T_Duration > 15 and t.T_Duration <= 30 then 1 else 0 end) as Spot30,   
                     sum (case when t.T_Duration > 5 and t.T_Duration <= 15 then 1 else 0 end) as Spot15,   
                     sum (case when t.T_Duration >= 0 and t.T_Duration <= 5 then 1 else 0 end) as Spot5,   
                     sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + 1.0*SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100) as Amount,   
                     sum (case when t.AT_Style = 3 then 1 else 0 end) as Popup
            from vwBooking bk inner join vwContract c   
             on bk.BS_ContractSectionID = c.CS_ID   
             left join vwBlock bl on bl.SB_ID = bk.S_SubBlockID  and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
             inner join vwTape t on bk.BS_TapeID = t.T_ID   
            Where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
            group by year(bk.SP_BookDate), month(bk.SP_BookDate), c.C_ID) TL
            
            group by TL.Year, TL.Month";

                // The filters act inside the inner query, before the per-contract grouping, so the
                // outer sums cover only bookings that passed every slot.
                return string.Format(query, Paramenterized("c.Cus_Code", "=", Customer),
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
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            CType,
                                            UserID);
            }
        }

        /// <summary>
        /// Yearly revenue per programme or block, customer and contract, spread across twelve month
        /// columns. The inner query also groups by month, so each inner row holds money in one
        /// month column and 0 in the other eleven. The outer SUM folds those rows together: January
        /// 5,000 and March 7,000 become one row with Jan 5,000, Mar 7,000 and 0 elsewhere.
        /// </summary>
        public string DoanhThuTheoCT {
            get {
                // Programme join: the programme must belong to the booking's block, have the
                // weekday flag for bk.S_WeekDay set (0 = Su, 1 = Mo through 6 = Sa), and have a
                // StartTime..EndTime range holding the booking date. B_PrintedName takes the
                // programme name when one matched and the block's BN_Name otherwise. Each inner
                // month value goes through dbo.ToMoney before the outer SUM adds it.
                string query = @"
select DoanhThuCT.year as [year], DoanhThuCT.B_PrintedName as [B_PrintedName], DoanhThuCT.Cus_Name as [Cus_Name], DoanhThuCT.BroadcastTime, 
SUM(DoanhThuCT.Jan) as Jan,
SUM(DoanhThuCT.Feb) as Feb,
SUM(DoanhThuCT.Mar) as Mar,
SUM(DoanhThuCT.Apr) as Apr,
SUM(DoanhThuCT.May) as May,
SUM(DoanhThuCT.Jun) as Jun,
SUM(DoanhThuCT.Jul) as Jul,
SUM(DoanhThuCT.Aug) as Aug,
SUM(DoanhThuCT.Sep) as Sep,
SUM(DoanhThuCT.Oct) as Oct,
SUM(DoanhThuCT.Nov) as Nov,
SUM(DoanhThuCT.Dec) as Dec,
DoanhThuCT.C_Code
from (
select year(bk.SP_BookDate) as [year], case when pg.Name is null then bl.BN_Name else pg.Name end as [B_PrintedName], bl.BN_BroadcastTime as [BroadcastTime],
	                    c.Cus_Name, 
	                    case when month(bk.SP_BookDate) = 1 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Jan,
	                    case when month(bk.SP_BookDate) = 2 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Feb,
	                    case when month(bk.SP_BookDate) = 3 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Mar,
	                    case when month(bk.SP_BookDate) = 4 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Apr,
	                    case when month(bk.SP_BookDate) = 5 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as May,
	                    case when month(bk.SP_BookDate) = 6 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Jun,
	                    case when month(bk.SP_BookDate) = 7 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Jul,
	                    case when month(bk.SP_BookDate) = 8 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Aug,
	                    case when month(bk.SP_BookDate) = 9 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Sep,
	                    case when month(bk.SP_BookDate) = 10 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Oct,
	                    case when month(bk.SP_BookDate) = 11 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Nov,
	                    case when month(bk.SP_BookDate) = 12 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Dec
                        , c.C_Code
                    from vwBooking bk inner join vwContract c on bk.BS_ContractSectionID = c.CS_ID
	                    left join vwBlock bl on bk.S_SubBlockID = bl.SB_ID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                        inner join vwTape t on bk.BS_TapeID = t.T_ID   
                        --left join Program pg on pg.ID = bk.S_ProgramID
                        left join Program pg on pg.BlockID = bl.B_ID and 
							((bk.S_WeekDay = 1 and pg.Mo = 1) or 
							(bk.S_WeekDay = 2 and pg.Tu = 1) or 
							(bk.S_WeekDay = 3 and pg.We = 1) or 
							(bk.S_WeekDay = 4 and pg.Th = 1) or 
							(bk.S_WeekDay = 5 and pg.Fr = 1) or 
							(bk.S_WeekDay = 6 and pg.Sa = 1) or 
							(bk.S_WeekDay = 0 and pg.Su = 1)) and bk.SP_BookDate between pg.StartTime and pg.EndTime
                    Where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
                       group by year(bk.SP_BookDate), bl.BN_BroadcastTime, bl.BN_Name, pg.Name, c.Cus_Name, c.C_Code, c.C_ID, month(bk.SP_BookDate)
                        --order by bl.BN_Name, pg.Name
                ) DoanhThuCT
                        group by DoanhThuCT.year, DoanhThuCT.BroadcastTime, DoanhThuCT.B_PrintedName, DoanhThuCT.Cus_Name, DoanhThuCT.C_Code
                        order by DoanhThuCT.B_PrintedName, DoanhThuCT.C_Code";

                // Argument list identical to the per-customer spot query; {13} here feeds every
                // monthly dbo.ToMoney call.
                return string.Format(query, Paramenterized("c.Cus_Code", "=", Customer),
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
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            CType,
                                            UserID);
            }
        }

        /// <summary>
        /// Fixed revenue report per customer, contract and contract section for each booking year,
        /// ordered by customer, contract and section. In this query the bonus factor sits outside
        /// sum(...) but inside dbo.ToMoney. That is why c.CS_BonusDiscount appears in the inner
        /// GROUP BY: a column used outside an aggregate must be grouped, and it is constant within
        /// one contract section.
        /// </summary>
        public string DoanhThuTheoKH {
            get {
                // This is the same month-by-month folding as the programme report, keyed by
                // customer, contract and contract section. TotalMoneyCus is computed over all
                // inner rows. Like the monthly columns, its priority part uses the priority
                // discount pair.
                string query = @"SELECT DTKH.year as [year], DTKH.Cus_Name as [Cus_Name], DTKH.C_Code as [C_Code],
                        SUM(DTKH.Jan) as Jan,
                        SUM(DTKH.Feb) as Feb,
                        SUM(DTKH.Mar) as Mar,
                        SUM(DTKH.Apr) as Apr,
                        SUM(DTKH.May) as May,
                        SUM(DTKH.Jun) as Jun,
                        SUM(DTKH.Jul) as Jul,
                        SUM(DTKH.Aug) as Aug,
                        SUM(DTKH.Sep) as Sep,
                        SUM(DTKH.Oct) as Oct,
                        SUM(DTKH.Nov) as Nov,
                        SUM(DTKH.Dec) as Dec,
                        SUM(DTKH.TotalMoneyCus) as TotalMoneyCus,
                        DTKH.CS_Code
                        FROM(
                        select 
                                year(bk.SP_BookDate) as [year],
	                            c.Cus_Name, c.C_Code, c.CS_Code,
	                            case when month(bk.SP_BookDate) = 1 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Jan,
	                            case when month(bk.SP_BookDate) = 2 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Feb,
	                            case when month(bk.SP_BookDate) = 3 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Mar,
	                            case when month(bk.SP_BookDate) = 4 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Apr,
	                            case when month(bk.SP_BookDate) = 5 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as May,
	                            case when month(bk.SP_BookDate) = 6 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Jun,
	                            case when month(bk.SP_BookDate) = 7 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Jul,
	                            case when month(bk.SP_BookDate) = 8 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Aug,
	                            case when month(bk.SP_BookDate) = 9 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Sep,
	                            case when month(bk.SP_BookDate) = 10 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Oct,
	                            case when month(bk.SP_BookDate) = 11 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Nov,
	                            case when month(bk.SP_BookDate) = 12 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Dec
                                --case when month(bk.SP_BookDate) = 1 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Jan,
                                --case when month(bk.SP_BookDate) = 2 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Feb,
                                --case when month(bk.SP_BookDate) = 3 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Mar,
                                --case when month(bk.SP_BookDate) = 4 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Apr,
                                --case when month(bk.SP_BookDate) = 5 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as May,
                                --case when month(bk.SP_BookDate) = 6 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Jun,
                                --case when month(bk.SP_BookDate) = 7 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Jul,
                                --case when month(bk.SP_BookDate) = 8 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Aug,
                                --case when month(bk.SP_BookDate) = 9 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Sep,
                                --case when month(bk.SP_BookDate) = 10 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Oct,
                                --case when month(bk.SP_BookDate) = 11 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Nov,
                                --case when month(bk.SP_BookDate) = 12 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Dec
                                , [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) as TotalMoneyCus
                            from vwBooking bk inner join vwContract c on bk.BS_ContractSectionID = c.CS_ID
                                 left join vwBlock bl on bl.SB_ID = bk.S_SubBlockID  and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                                 inner join vwTape t on bk.BS_TapeID = t.T_ID   
                            Where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
                            group by c.Cus_Name, c.C_ID, c.C_Code, c.CS_Code, c.CS_BonusDiscount, year(bk.SP_BookDate), month(bk.SP_BookDate)
                        ) DTKH
                        group by DTKH.Cus_Name, DTKH.C_Code, DTKH.CS_Code, DTKH.Year
                        order by DTKH.Cus_Name, DTKH.C_Code, DTKH.CS_Code";
                // Filters narrow the inner query before its month grouping, so the outer yearly
                // fold sees only matching bookings.
                return string.Format(query, Paramenterized("c.Cus_Code", "=", Customer),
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
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            CType,
                                            UserID);
            }
        }

        #region Query for GridControl
        /// <summary>
        /// Grid twin of the per-customer spot query, with the same joins, filters and grouping. Its
        /// columns are aliased to display captions such as [Khách hàng], [1800] and [Doanh thu Net]
        /// rather than the SpotN and Amount names of the fixed query.
        /// </summary>
        public string ThoiLuongTheoKHGrid {
            get {
                string query = @"select c.Cus_Name as [Khách hàng], 
                         sum (case when t.T_Duration > 600 and t.T_Duration <= 1800 then 1 else 0 end) as [1800],   
                         sum (case when t.T_Duration > 300 and t.T_Duration <= 600 then 1 else 0 end) as [600],   
                         sum (case when t.T_Duration > 180 and t.T_Duration <= 300 then 1 else 0 end) as [300],   
                         sum (case when t.T_Duration > 60 and t.T_Duration <= 180 then 1 else 0 end) as [180],   
                         sum (case when t.T_Duration > 45 and t.T_Duration <= 60 then 1 else 0 end) as [60],   
                         sum (case when t.T_Duration > 30 and t.T_Duration <= 45 then 1 else 0 end) as [45],   
                         sum (case when t.T_Duration > 15 and t.T_Duration <= 30 then 1 else 0 end) as [30],   
                         sum (case when t.T_Duration > 5 and t.T_Duration <= 15 then 1 else 0 end) as [15],   
                         sum (case when t.T_Duration >= 0 and t.T_Duration <= 5 then 1 else 0 end) as [5],   
                         [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) as [Doanh thu Net],
                         sum (case when t.AT_Style = 3 then 1 else 0 end) as [Popup]
                from vwBooking bk inner join vwContract c   
                 on bk.BS_ContractSectionID = c.CS_ID 
                 left join vwBlock bl on bl.SB_ID = bk.S_SubBlockID  and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                 inner join vwTape t on bk.BS_TapeID = t.T_ID   
                Where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
                group by c.Cus_Name, c.C_ID";
                // Same slot order as the fixed query, so a filter change must be mirrored in both
                // versions.
                return string.Format(query, Paramenterized("c.Cus_Code", "=", Customer),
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
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            CType,
                                            UserID);
            }
        }

        /// <summary>
        /// Grid twin of the per-product spot query, with captioned columns. Like its twin it has no
        /// money column and fills only slots {0} to {12}.
        /// </summary>
        public string ThoiLuongTheoSPGrid {
            get {

                string query = @"select year(bk.SP_BookDate) as [Năm], month(bk.SP_BookDate) as [Tháng], 
		                c.Cus_Name as [Khách hàng], c.C_Code as [Số Hợp đồng], t.T_Code as [Mã băng], t.P_Name as [Tên sản phẩm],
                         sum (case when t.T_Duration > 600 and t.T_Duration <= 1800 then 1 else 0 end) as [1800],   
                         sum (case when t.T_Duration > 300 and t.T_Duration <= 600 then 1 else 0 end) as [600],   
                         sum (case when t.T_Duration > 180 and t.T_Duration <= 300 then 1 else 0 end) as [300],   
                         sum (case when t.T_Duration > 60 and t.T_Duration <= 180 then 1 else 0 end) as [180],   
                         sum (case when t.T_Duration > 45 and t.T_Duration <= 60 then 1 else 0 end) as [60],   
                         sum (case when t.T_Duration > 30 and t.T_Duration <= 45 then 1 else 0 end) as [45],   
                         sum (case when t.T_Duration > 15 and t.T_Duration <= 30 then 1 else 0 end) as [30],   
                         sum (case when t.T_Duration > 5 and t.T_Duration <= 15 then 1 else 0 end) as [15],   
                         sum (case when t.T_Duration >= 0 and t.T_Duration <= 5 then 1 else 0 end) as [5], 
                         sum (case when t.AT_Style = 3 then 1 else 0 end) as Popup
                from vwBooking bk inner join vwContract c   
                 on bk.BS_ContractSectionID = c.CS_ID   
                 left join vwBlock bl on bl.SB_ID = bk.S_SubBlockID  and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                 inner join vwTape t on bk.BS_TapeID = t.T_ID   
                Where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
                group by year(bk.SP_BookDate), month(bk.SP_BookDate), c.Cus_Name, c.C_Code,t.P_Name, t.T_Code
                order by c.Cus_Name, c.C_Code,t.P_Name, t.T_Code";

                // No UserID argument, matching the absence of {13} in this SQL.
                return string.Format(query, Paramenterized("c.Cus_Code", "=", Customer),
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
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            CType);
            }
        }

        /// <summary>
        /// Unlike the fixed monthly query, this one has no outer query. It groups by year, month
        /// and contract id directly, so the grid gets one row per contract per month, each
        /// converted by dbo.ToMoney for its own contract. Two contracts active in month 5 appear as
        /// two rows with the same year and month.
        /// </summary>
        public string ThoiLuongTheoThangGrid {
            get {
                string query = @"select year(bk.SP_BookDate) as [Năm], month(bk.SP_BookDate) as [Tháng], 
                     sum (case when t.T_Duration > 600 and t.T_Duration <= 1800 then 1 else 0 end) as [1800],   
                         sum (case when t.T_Duration > 300 and t.T_Duration <= 600 then 1 else 0 end) as [600],   
                         sum (case when t.T_Duration > 180 and t.T_Duration <= 300 then 1 else 0 end) as [300],   
                         sum (case when t.T_Duration > 60 and t.T_Duration <= 180 then 1 else 0 end) as [180],   
                         sum (case when t.T_Duration > 45 and t.T_Duration <= 60 then 1 else 0 end) as [60],   
                         sum (case when t.T_Duration > 30 and t.T_Duration <= 45 then 1 else 0 end) as [45],   
                         sum (case when t.T_Duration > 15 and t.T_Duration <= 30 then 1 else 0 end) as [30],   
                         sum (case when t.T_Duration > 5 and t.T_Duration <= 15 then 1 else 0 end) as [15],   
                         sum (case when t.T_Duration >= 0 and t.T_Duration <= 5 then 1 else 0 end) as [5], 
                     [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) as [Doanh thu Net],   
                     sum (case when t.AT_Style = 3 then 1 else 0 end) as Popup
            from vwBooking bk inner join vwContract c   
             on bk.BS_ContractSectionID = c.CS_ID   
             left join vwBlock bl on bl.SB_ID = bk.S_SubBlockID  and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
             inner join vwTape t on bk.BS_TapeID = t.T_ID   
            Where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
            group by year(bk.SP_BookDate), month(bk.SP_BookDate), c.C_ID";

                // Same argument order as the other money queries: thirteen conditions, then UserID
                // for {13}.
                return string.Format(query, Paramenterized("c.Cus_Code", "=", Customer),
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
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            CType,
                                            UserID);
            }
        }

        /// <summary>
        /// Grid version of the programme revenue report. It adds contract section to the row key
        /// and a spot count. count(bk.SP_ID) counts bookings within each inner month group, and the
        /// outer SUM adds the months into the year's count for the row. Each NET column is its
        /// month total × 0.9: a January sum of 1,000,000 gives JanNET 900,000.
        /// </summary>
        public string DoanhThuTheoCTGrid {
            get {
                // The programme join and printed-name rule match the fixed version. Rows are
                // ordered by B_PrintedName only, so rows sharing a name come in no fixed order.
                string query = @"
select DoanhThuCT.year as [Năm], DoanhThuCT.B_PrintedName as [Block], DoanhThuCT.Cus_Name as [Khách hàng], DoanhThuCT.C_Code as [Hợp đồng], DoanhThuCT.CS_Code as [Điều khoản],  DoanhThuCT.BroadcastTime, SUM(DoanhThuCT.Spots) as [Số spot],
SUM(DoanhThuCT.Jan) as Jan,
SUM(DoanhThuCT.Feb) as Feb,
SUM(DoanhThuCT.Mar) as Mar,
SUM(DoanhThuCT.Apr) as Apr,
SUM(DoanhThuCT.May) as May,
SUM(DoanhThuCT.Jun) as Jun,
SUM(DoanhThuCT.Jul) as Jul,
SUM(DoanhThuCT.Aug) as Aug,
SUM(DoanhThuCT.Sep) as Sep,
SUM(DoanhThuCT.Oct) as Oct,
SUM(DoanhThuCT.Nov) as Nov,
SUM(DoanhThuCT.Dec) as Dec,

SUM(DoanhThuCT.Jan)*0.9 as JanNET,
SUM(DoanhThuCT.Feb)*0.9 as FebNET,
SUM(DoanhThuCT.Mar)*0.9 as MarNET,
SUM(DoanhThuCT.Apr)*0.9 as AprNET,
SUM(DoanhThuCT.May)*0.9 as MayNET,
SUM(DoanhThuCT.Jun)*0.9 as JunNET,
SUM(DoanhThuCT.Jul)*0.9 as JulNET,
SUM(DoanhThuCT.Aug)*0.9 as AugNET,
SUM(DoanhThuCT.Sep)*0.9 as SepNET,
SUM(DoanhThuCT.Oct)*0.9 as OctNET,
SUM(DoanhThuCT.Nov)*0.9 as NovNET,
SUM(DoanhThuCT.Dec)*0.9 as DecNET 
from (
select year(bk.SP_BookDate) as [year], case when pg.Name is null then bl.BN_Name else pg.Name end as [B_PrintedName], bl.BN_BroadcastTime as [BroadcastTime],
	                    c.Cus_Name, c.C_Code, c.CS_Code, count(bk.SP_ID) as [Spots],
	                    case when month(bk.SP_BookDate) = 1 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Jan,
	                    case when month(bk.SP_BookDate) = 2 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Feb,
	                    case when month(bk.SP_BookDate) = 3 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Mar,
	                    case when month(bk.SP_BookDate) = 4 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Apr,
	                    case when month(bk.SP_BookDate) = 5 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as May,
	                    case when month(bk.SP_BookDate) = 6 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Jun,
	                    case when month(bk.SP_BookDate) = 7 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Jul,
	                    case when month(bk.SP_BookDate) = 8 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Aug,
	                    case when month(bk.SP_BookDate) = 9 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Sep,
	                    case when month(bk.SP_BookDate) = 10 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Oct,
	                    case when month(bk.SP_BookDate) = 11 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Nov,
	                    case when month(bk.SP_BookDate) = 12 then [dbo].[ToMoney]({13}, c.C_ID, sum((bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100), 1) else 0 end as Dec
                    from vwBooking bk inner join vwContract c on bk.BS_ContractSectionID = c.CS_ID
	                    left join vwBlock bl on bk.S_SubBlockID = bl.SB_ID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                        inner join vwTape t on bk.BS_TapeID = t.T_ID   
                        --left join Program pg on pg.ID = bk.S_ProgramID
                        left join Program pg on pg.BlockID = bl.B_ID and 
							((bk.S_WeekDay = 1 and pg.Mo = 1) or 
							(bk.S_WeekDay = 2 and pg.Tu = 1) or 
							(bk.S_WeekDay = 3 and pg.We = 1) or 
							(bk.S_WeekDay = 4 and pg.Th = 1) or 
							(bk.S_WeekDay = 5 and pg.Fr = 1) or 
							(bk.S_WeekDay = 6 and pg.Sa = 1) or 
							(bk.S_WeekDay = 0 and pg.Su = 1)) and bk.SP_BookDate between pg.StartTime and pg.EndTime
                    Where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
                       group by year(bk.SP_BookDate), bl.BN_BroadcastTime, bl.BN_Name, pg.Name, c.Cus_Name, c.C_Code, c.CS_Code, c.C_ID, month(bk.SP_BookDate)
                        --order by bl.BN_Name, pg.Name
                ) DoanhThuCT
                        group by DoanhThuCT.year,  DoanhThuCT.BroadcastTime, DoanhThuCT.B_PrintedName, DoanhThuCT.Cus_Name, DoanhThuCT.C_Code, DoanhThuCT.CS_Code
                        order by DoanhThuCT.B_PrintedName";

                // Shares the slot layout of all money queries; {13} feeds every monthly
                // dbo.ToMoney call.
                return string.Format(query, Paramenterized("c.Cus_Code", "=", Customer),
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
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            CType,
                                            UserID);
            }
        }

        /// <summary>
        /// Grid version of the customer revenue report, with a spot count and 0.9 NET columns for
        /// each month. The inner query keeps c.CS_BonusDiscount in its GROUP BY because the bonus
        /// factor is applied outside sum(...), as in the fixed version. Rows are ordered by
        /// customer and contract only.
        /// </summary>
        public string DoanhThuTheoKHGrid {
            get {
                string query = @"SELECT DTKH.year as [Năm], DTKH.Cus_Name as [Khách hàng], DTKH.C_Code as [Hợp đồng], DTKH.CS_Code as [Điều khoản], SUM(DTKH.Spots) as [Số spot],
                        SUM(DTKH.Jan) as Jan,
                        SUM(DTKH.Feb) as Feb,
                        SUM(DTKH.Mar) as Mar,
                        SUM(DTKH.Apr) as Apr,
                        SUM(DTKH.May) as May,
                        SUM(DTKH.Jun) as Jun,
                        SUM(DTKH.Jul) as Jul,
                        SUM(DTKH.Aug) as Aug,
                        SUM(DTKH.Sep) as Sep,
                        SUM(DTKH.Oct) as Oct,
                        SUM(DTKH.Nov) as Nov,
                        SUM(DTKH.Dec) as Dec,

                        SUM(DTKH.Jan)*0.9 as JanNET,
                        SUM(DTKH.Feb)*0.9 as FebNET,
                        SUM(DTKH.Mar)*0.9 as MarNET,
                        SUM(DTKH.Apr)*0.9 as AprNET,
                        SUM(DTKH.May)*0.9 as MayNET,
                        SUM(DTKH.Jun)*0.9 as JunNET,
                        SUM(DTKH.Jul)*0.9 as JulNET,
                        SUM(DTKH.Aug)*0.9 as AugNET,
                        SUM(DTKH.Sep)*0.9 as SepNET,
                        SUM(DTKH.Oct)*0.9 as OctNET,
                        SUM(DTKH.Nov)*0.9 as NovNET,
                        SUM(DTKH.Dec)*0.9 as DecNET
                        --SUM(DTKH.TotalMoneyCus) as TotalMoneyCus
                        FROM(
                        select 
                                year(bk.SP_BookDate) as [year],
	                            c.Cus_Name, c.C_Code, c.CS_Code, count(bk.SP_ID) as [Spots],
	                            case when month(bk.SP_BookDate) = 1 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Jan,
	                            case when month(bk.SP_BookDate) = 2 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Feb,
	                            case when month(bk.SP_BookDate) = 3 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Mar,
	                            case when month(bk.SP_BookDate) = 4 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Apr,
	                            case when month(bk.SP_BookDate) = 5 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as May,
	                            case when month(bk.SP_BookDate) = 6 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Jun,
	                            case when month(bk.SP_BookDate) = 7 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Jul,
	                            case when month(bk.SP_BookDate) = 8 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Aug,
	                            case when month(bk.SP_BookDate) = 9 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Sep,
	                            case when month(bk.SP_BookDate) = 10 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Oct,
	                            case when month(bk.SP_BookDate) = 11 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Nov,
	                            case when month(bk.SP_BookDate) = 12 then [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_PriorityDiscount, bk.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) else 0 end as Dec
                                --case when month(bk.SP_BookDate) = 1 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Jan,
                                --case when month(bk.SP_BookDate) = 2 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Feb,
                                --case when month(bk.SP_BookDate) = 3 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Mar,
                                --case when month(bk.SP_BookDate) = 4 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Apr,
                                --case when month(bk.SP_BookDate) = 5 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as May,
                                --case when month(bk.SP_BookDate) = 6 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Jun,
                                --case when month(bk.SP_BookDate) = 7 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Jul,
                                --case when month(bk.SP_BookDate) = 8 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Aug,
                                --case when month(bk.SP_BookDate) = 9 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Sep,
                                --case when month(bk.SP_BookDate) = 10 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Oct,
                                --case when month(bk.SP_BookDate) = 11 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Nov,
                                --case when month(bk.SP_BookDate) = 12 then 1.0*sum(bk.SP_GrossAmount + SP_GrossPriorityAmount)*1000 else 0 end as Dec
                                , [dbo].[ToMoney]({13}, c.C_ID, 1.0*sum(bk.SP_GrossAmount*1.0*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100 + SP_GrossPriorityAmount*(100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount))/100)*1000*(100 - c.CS_BonusDiscount)/100, 1) as TotalMoneyCus
                            from vwBooking bk inner join vwContract c on bk.BS_ContractSectionID = c.CS_ID
                                 left join vwBlock bl on bl.SB_ID = bk.S_SubBlockID  and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                                 inner join vwTape t on bk.BS_TapeID = t.T_ID   
                            Where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
                            group by c.Cus_Name, c.C_ID, c.C_Code, c.CS_Code, c.CS_BonusDiscount, year(bk.SP_BookDate), month(bk.SP_BookDate)
                        ) DTKH
                        group by DTKH.Cus_Name, DTKH.C_Code, DTKH.CS_Code, DTKH.Year
                        order by DTKH.Cus_Name, DTKH.C_Code";
                // Filters apply inside the inner query, before the month and year folding.
                return string.Format(query, Paramenterized("c.Cus_Code", "=", Customer),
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
                                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                                            CType,
                                            UserID);
            }
        }
        #endregion
        /// <summary>
        /// Fills slot {12} with a condition that is true for every row, so that slot narrows
        /// nothing. All ten report queries pass CType, so a change here applies to every one of
        /// them.
        /// </summary>
        private string CType {
            get {
                return " (1 = 1) ";
            }
        }
        /// <summary>
        /// Runs the selected report. The report radio buttons in groupBox4 exclude one another and
        /// ThoiLuongKH starts checked, so one of the five if blocks in each branch runs. The fixed
        /// branch binds the first result table to a typed report and calls ShowPreview. The grid
        /// branch records the report in CurrentReport and passes the data to GridDataRpt.
        /// </summary>
        private void simpleButton_View_Click(object sender, EventArgs e) {
            // A new DBAccess per click. Each ExecuteQuery replaces data through its out parameter,
            // so this empty DataSet reaches GridDataRpt only if no report radio button is checked.
            DBAccess dbCon = DBAccess.CreateInstance();
            DataSet data = new DataSet();

            // FixReport and GridReport share groupBox3 and exclude each other. groupBox4's radios
            // sit in their own container and form a separate exclusive set.
            if (radioButton_FixReport.Checked) {
                // Reading the property builds the SQL from the controls at this moment. Any
                // exception from the getters, such as int.Parse on the quarter text or the block
                // or user lookups, leaves the click handler before a query runs.
                if (radioButton_ThoiLuongKH.Checked) {
                    dbCon.ExecuteQuery(this.ThoiLuongTheoKH, out data);
                    rptThoiLuongTheoKH rep = new rptThoiLuongTheoKH();
                    // Each SQL text holds one top-level SELECT, so Tables[0] is the report data.
                    rep.DataSource = data.Tables[0];
                    rep.ShowPreview();
                }

                if (radioButton_ThoiLuongSP.Checked) {
                    dbCon.ExecuteQuery(this.ThoiLuongTheoSP, out data);
                    TestProject.BaoCaoThoiLuongTheoSanPham rep = new TestProject.BaoCaoThoiLuongTheoSanPham();
                    rep.DataSource = data.Tables[0];
                    rep.ShowPreview();
                }

                if (radioButton_ThoiLuongThang.Checked) {
                    dbCon.ExecuteQuery(this.ThoiLuongTheoThang, out data);
                    TestProject.BaoCaoThoiLuongTheoThang rep = new TestProject.BaoCaoThoiLuongTheoThang();
                    rep.DataSource = data.Tables[0];
                    rep.ShowPreview();
                }

                if (radioButton_DoanhThuCT.Checked) {
                    dbCon.ExecuteQuery(this.DoanhThuTheoCT, out data);
                    TestProject.BaoCaoTongKetDTDN_TheoCT rep = new TestProject.BaoCaoTongKetDTDN_TheoCT();
                    rep.DataSource = data.Tables[0];
                    rep.ShowPreview();
                }

                if (radioButton_DoanhThuKH.Checked) {
                    dbCon.ExecuteQuery(this.DoanhThuTheoKH, out data);
                    TestProject.BaoCaoTongKetDTDN_TheoKH rep = new TestProject.BaoCaoTongKetDTDN_TheoKH();
                    rep.DataSource = data.Tables[0];
                    rep.ShowPreview();
                }
            }
            else {
                // A new ReportName per click, so ID and Name never carry over from an earlier run.
                // Both are set before this form is passed to GridDataRpt.Execute. The five IDs
                // tell the grid reports apart, while Name groups them under two titles.
                this.CurrentReport = new ReportName();
                if (radioButton_ThoiLuongKH.Checked) {
                    dbCon.ExecuteQuery(this.ThoiLuongTheoKHGrid, out data);
                    this.CurrentReport.ID = "ThoiLuongKH";
                    this.CurrentReport.Name = "BÁO CÁO THỜI LƯỢNG QUẢNG CÁO";
                }

                if (radioButton_ThoiLuongSP.Checked) {
                    dbCon.ExecuteQuery(this.ThoiLuongTheoSPGrid, out data);
                    this.CurrentReport.ID = "ThoiLuongSP";
                    this.CurrentReport.Name = "BÁO CÁO THỜI LƯỢNG QUẢNG CÁO";
                }

                if (radioButton_ThoiLuongThang.Checked) {
                    dbCon.ExecuteQuery(this.ThoiLuongTheoThangGrid, out data);
                    this.CurrentReport.ID = "ThoiLuongThang";
                    this.CurrentReport.Name = "BÁO CÁO THỜI LƯỢNG QUẢNG CÁO";
                }

                if (radioButton_DoanhThuCT.Checked) {
                    dbCon.ExecuteQuery(this.DoanhThuTheoCTGrid, out data);
                    this.CurrentReport.ID = "DoanhThuCT";
                    this.CurrentReport.Name = "BÁO CÁO DOANH THU";
                }

                if (radioButton_DoanhThuKH.Checked) {
                    dbCon.ExecuteQuery(this.DoanhThuTheoKHGrid, out data);
                    this.CurrentReport.ID = "DoanhThuKH";
                    this.CurrentReport.Name = "BÁO CÁO DOANH THU";
                }
                // Unlike the fixed branch, which binds only Tables[0], the grid branch passes the
                // whole DataSet along with this form.
                GridDataRpt rpt = new GridDataRpt();
                rpt.Execute(this, data);
            }
        }

        /// <summary>
        /// Set only in the grid branch of simpleButton_View_Click, and null until a grid report has
        /// run.
        /// </summary>
        public ReportName CurrentReport { get; set; }

        /// <summary>
        /// Both ends of the block range follow one checkbox, and FromBlockTime and ToBlockTime test
        /// that same box, so the range is either fully on or fully off.
        /// </summary>
        private void checkEdit_Block_CheckedChanged(object sender, EventArgs e) {
            buttonEditUserCtrl_BlockCodeFrom.Enabled = checkEdit_Block.Checked;
            buttonEditUserCtrl_BlockCodeTo.Enabled = checkEdit_Block.Checked;
        }

        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e) {
            buttonEditUserCtrl_CustomerCode.Enabled = checkEdit_Customer.Checked;
        }

        /// <summary>
        /// The Contract getter tests the same checkbox, so a disabled picker never feeds the query
        /// even if it still holds a code.
        /// </summary>
        private void checkEdit_Contract_CheckedChanged(object sender, EventArgs e) {
            buttonEditUserCtrl_Contract.Enabled = checkEdit_Contract.Checked;
        }

        /// <summary>
        /// Same pairing for the contract-section picker and its getter.
        /// </summary>
        private void checkEdit_ContractSection_CheckedChanged(object sender, EventArgs e) {
            buttonEditUserCtrl_ContractSection.Enabled = checkEdit_ContractSection.Checked;
        }

        /// <summary>
        /// Same pairing for the booking-schedule picker and its getter.
        /// </summary>
        private void checkEdit_BookSchedule_CheckedChanged(object sender, EventArgs e) {
            buttonEditUserCtrl_BookSchedule.Enabled = checkEdit_BookSchedule.Checked;
        }

        /// <summary>
        /// Same pairing for the product picker and its getter.
        /// </summary>
        private void checkEdit_Product_CheckedChanged(object sender, EventArgs e) {
            buttonEditUserCtrl_ProductCode.Enabled = checkEdit_Product.Checked;
        }

        /// <summary>
        /// Same pairing for the tape picker and its getter.
        /// </summary>
        private void checkEdit_Tape_CheckedChanged(object sender, EventArgs e) {
            buttonEditUserCtrl_TapeCode.Enabled = checkEdit_Tape.Checked;
        }

        /// <summary>
        /// Seeds the period controls from today, so switching period mode immediately gives a span
        /// ending at the current month, quarter or year.
        /// </summary>
        private void AdminReportFrm_Load(object sender, EventArgs e) {
            // The day range runs from the first of the current month, via DateTimeUtil, to today.
            // The month and year pickers all hold today, so they show the current month or year.
            dateEdit_FromDate.DateTime = DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
            dateEdit_ToDate.DateTime = DateTime.Today;
            dateEdit_FromMonth.DateTime = DateTime.Today;
            dateEdit_ToMonth.DateTime = DateTime.Today;
            dateEdit_FromYear.DateTime = DateTime.Today;
            dateEdit_ToYear.DateTime = DateTime.Today;

            // Quarter of the current month by integer division: month 1 gives 1, month 8 gives (8
            // + 2) / 3 = 3, month 12 gives 4. FromDate and ToDate later parse this text with
            // int.Parse.
            comboBoxEdit_FromQuarter.Text = string.Format("{0}", (DateTime.Today.Month + 2) / 3);
            comboBoxEdit_ToQuarter.Text = string.Format("{0}", (DateTime.Today.Month + 2) / 3);
            // The pickers inside the two list choosers get their list forms here, each a new
            // instance, separate from the ones the constructor assigned.
            listChooseObjCtrl_Customers.buttonEditUserCtrl1.ListFrm = new PresentationServices.Forms.ListFrms.CustomerListFrm();
            listChooseObjCtrl_Blocks.buttonEditUserCtrl1.ListFrm = new PresentationServices.Forms.ListFrms.BlockListFrm();
        }

        /// <summary>
        /// The designer attaches this handler to checkEdit_Customer. GetCustomersPara reads the
        /// same checkbox, so the enabled state of the customer list matches whether slot {11} is
        /// active.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e) {
            listChooseObjCtrl_Customers.Enabled = checkEdit_Customer.Checked;
        }

        /// <summary>
        /// The block-list box is separate from checkEdit_Block. A block list and a block time range
        /// can therefore be active together, and both conditions are ANDed.
        /// </summary>
        private void checkEdit_BlockList_CheckedChanged(object sender, EventArgs e) {
            listChooseObjCtrl_Blocks.Enabled = checkEdit_BlockList.Checked;
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel.
        /// </summary>
        private void simpleButton_Exit_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
