/*
 * Reads one advertising booking schedule from an Excel workbook through Office interop. It stores
 * the schedule as a new book scheduler, with one booked spot per mark found in the day columns.
 * The header cells give the broadcast month, a date used in the scheduler code, the channel, the
 * contract section and the tape. Each is looked up in turn, and the import stops with a message at
 * the first one that is missing. Once the scheduler is saved, a UCBookCtrl bound to its ID checks,
 * prices and books each spot, and every result line is gathered into one report returned through
 * msg.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.Context;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;



namespace TVAMS.BusinessServices.UCController
{
    internal class UCImportBookCtrl
    {
        /// <summary>
        /// An empty path returns at once with a message, before any Excel instance is started.
        /// </summary>
        internal bool Import(string filePath, ref string msg)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                msg = "Không tìm thấy file chứa lịch book, vui lòng kiểm tra lại đường dẫn";
                return false;
            }

            msg = "";
            // Starts a separate Excel instance through Office interop, so Excel has to be
            // installed on the machine.
            ApplicationClass app = new ApplicationClass();
            Workbook wb = null;
            bool book = false;
            book = true;
            try
            {
                // Opens the workbook read-only; a failure quits the Excel application and returns
                // early.
                wb = app.Workbooks.Open(filePath, 0, true, 5, "", "", true,
                    Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            }
            catch (Exception ex)
            {
                book = false;
                MessageBox.Show("Không mở được file: " + ex.ToString());
                app.Quit();
                return false;
            }
            Worksheet wsheet = null;
            try
            {
                // The schedule is read from whichever sheet is active when the workbook opens.
                wsheet = (Worksheet)wb.ActiveSheet;
            }
            catch (Exception)
            {
            }

            if (book)
            {
                try
                {
                    int Iacc = 0;
                    int Ierr = 0;
                    string strCut = "";
                    string strTime = "";
                    //get info about time board
                    Range rgTime = wsheet.get_Range("L5", "AI5");
                    System.Array arrTime = (System.Array)rgTime.Cells.Value;
                    // The range array is 1-based, so cell (1,1) is L5 and holds the date text used
                    // in the scheduler code. Cell (1,21) is column AF, which holds the channel
                    // code.
                    string strDate = Convert.ToString(arrTime.GetValue(1, 1));//cell(1,1) 
                    string chanelCode = Convert.ToString(arrTime.GetValue(1, 21));
                    //check phần tháng book

                    Range rgSchedule = wsheet.get_Range("T2", "Z2");//Tháng phát sóng: 08/2011
                    System.Array arrSchedule = (System.Array)rgSchedule.Cells.Value;
                    // T2 holds the broadcast month as MM/yyyy text. A value Convert.ToDateTime
                    // cannot read throws here, outside the inner try, and ends in the general
                    // error message at the bottom.
                    string strSchedule = Convert.ToString(arrSchedule.GetValue(1, 1));//cell 
                    DateTime dt = Convert.ToDateTime(strSchedule);
                    // The month is taken from the first two characters and the year from the four
                    // characters after the separator. The text therefore needs a two-digit month
                    // and a four-digit year in those positions.
                    string strStringMonth = strSchedule.Substring(0, 2);
                    string strStringYear = strSchedule.Substring(3, 4);

                    int totalInMonth = 0;
                    string strDateOfMonth = null;
                    string strFirstDay = null;
                    string strMonthYear = null;
                    DateTime dtMonthYear = DateTime.Today;
                    DateTime dtValidToDate = DateTime.Today;
                    try
                    {
                        DateTime monthYear = new DateTime(int.Parse(strStringYear), int.Parse(strStringMonth), 1);
                        DateTime.Parse(monthYear.ToString(), System.Globalization.CultureInfo.CurrentCulture);
                        strMonthYear = strSchedule;
                        strFirstDay = "01/" + strMonthYear;
                        DateTime firstDay = monthYear;
                        strFirstDay = string.Format("{0:dd/MM/yyyy}", firstDay);

                        // totalInMonth, from 28 to 31, sets how many day columns each row has
                        // further down. dtMonthYear becomes the scheduler's ValidFrom and
                        // dtValidToDate its ValidToDate.
                        totalInMonth = DateTime.DaysInMonth(monthYear.Year, monthYear.Month);
                        strDateOfMonth = totalInMonth.ToString() + "/" + strMonthYear;
                        strDateOfMonth = string.Format("{0:dd/MM/yyyy}", strDateOfMonth);
                        dtMonthYear = firstDay;
                        dtValidToDate = DateTimeUtil.GetLastDateOfMonth(firstDay);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Vui lòng định dạng tháng phát sóng trong file template theo định dạng sau: MM/yyyy");
                        msg = "Vui lòng định dạng tháng phát sóng trong file template theo định dạng sau: MM/yyyy";
                        return false;
                    }

                    Range rgContract = wsheet.get_Range("M4", "AG4");//Customer
                    System.Array arrContract = (System.Array)rgContract.Cells.Value;
                    // Cell (1,14) of M4:AG4 is Z4, the contract section code, which is compared in
                    // upper case.
                    string strContractName = Convert.ToString(arrContract.GetValue(1, 14)).ToUpper();

                    Range rgTape = wsheet.get_Range("X7", "AA7");
                    System.Array arrTape = (System.Array)rgTape.Cells.Value;
                    // X7 holds the tape code, which is also upper-cased.
                    string strSCode = Convert.ToString(arrTape.GetValue(1, 1)).ToUpper();
                    //get contractID
                    ContractSectionDTO contractSec = ContractSection.GetContractSectionByCode(strContractName);
                    // The lookups chain: section to contract, then contract code to customer. Tape
                    // and channel are checked on their own.
                    if (contractSec == null)
                    {
                        msg = string.Format("Không tìm thấy điều khoản [{0}] trong hệ thống, vui lòng kiểm tra lại dữ liệu import phần Contract Rule", strContractName);
                        return false;
                    }

                    //get customer info 
                    ContractDTO contract = Contract.GetContractByID(contractSec.ContractID);
                    if (contract == null)
                    {
                        msg = string.Format("Điều khoản [{0}] không thuộc bất cứ hợp đồng nào trong hệ thống", strContractName);
                        return false;
                    }
                    CustomerDTO customer = Customer.GetCustomerByContractCode(contract.Code);
                    if (customer == null)
                    {
                        msg = string.Format("Hợp đồng [{0}] không thuộc bất cứ khách hàng nào trong hệ thống", contract.Code);
                        return false;
                    }
                    TapeDTO tape = Tape.GetTapeByCode(strSCode);
                    if (tape == null)
                    {
                        msg = string.Format("Không tìm thấy băng hình [{0}] trong hệ thống, vui lòng kiểm tra lại dữ liệu import phần Tape Code", strSCode);
                        return false;
                    }

                    ChanelDTO chanel = Chanel.GetChanelByCode(chanelCode);
                    if (chanel == null)
                    {
                        msg = string.Format("Không tìm thấy kênh phát sóng [{0}] trong hệ thống, vui lòng kiểm tra lại dữ liệu import phần kênh", chanelCode);
                        return false;
                    }

                    // The scheduler code is built from the customer code and the L5 date. A second
                    // import of the same sheet therefore finds the existing scheduler and stops
                    // here instead of booking spots twice.
                    string schedulerCode = BookScheduler.GetCode(customer.Code, strDate);
                    BookSchedulerDTO bookScheduler = BookScheduler.GetBookSchedulerByCode(schedulerCode);
                    if (bookScheduler != null)
                    {
                        msg = string.Format("Lịch book [{0}] đã tồn tại trong hệ thống, để book lại bạn vui lòng xóa lịch đang có hiện tại trong hệ thống ra", schedulerCode);
                        return false;
                    }
                    // The current user's ID is stored on the new scheduler.
                    AppUserDTO appUser = (AppUserDTO)AppUser.GetUserByUserName(TVAMSContext.GetCurrentUsername());
                    if (appUser == null)
                    {
                        msg = string.Format("Người dùng [{0}] không tồn tại trong hệ thống", TVAMSContext.GetCurrentUsername());
                        return false;
                    }
                    //savePakage
                    bookScheduler = new BookSchedulerDTO();
                    // Status and SpotCount start at zero. Spots are added afterwards through
                    // UCBookCtrl, which is given this new ID.
                    bookScheduler.ID = Guid.NewGuid();
                    bookScheduler.ChanelID = chanel.ID;
                    bookScheduler.TapeID = tape.ID;
                    bookScheduler.ContractSectionID = contractSec.ID;
                    bookScheduler.ContractID = contract.ID;
                    bookScheduler.Code = schedulerCode;
                    bookScheduler.RegisterDate = TVAMSContext.GetToday();
                    bookScheduler.ValidFrom = dtMonthYear;
                    bookScheduler.ValidToDate = dtValidToDate;
                    bookScheduler.Name = schedulerCode;
                    bookScheduler.Status = 0;
                    bookScheduler.Note = "";
                    bookScheduler.SpotCount = 0;
                    bookScheduler.UserID = appUser.ID;
                    BookScheduler bo = new BookScheduler(bookScheduler);
                    // Save runs the scheduler's validation. On failure the messages are joined
                    // without separators and returned, and no spot is booked.
                    if (!bo.Save())
                    {
                        for (int c = 0; c < bo.ValidationErrors.Count; c++)
                        {
                            msg = msg + bo.ValidationErrors[c];
                        }
                        return false;
                    }

                    StringBuilder message = new StringBuilder(msg);
                    message.AppendLine(string.Format("Đã thêm thành công lịch book [{0}]", bookScheduler.Code));
                    string sLetter = "";
                    string sNextLetter = "";
                    // Each booking row spans column A to the last day column. Columns 1 to 7 hold
                    // row data and day d sits at column d + 7, so a 31-day month ends at column 38
                    // (AL) and a 28-day month at column 35 (AI).
                    if (totalInMonth == 28)
                    {
                        sLetter = "A";
                        sNextLetter = "AI";
                    }
                    if (totalInMonth == 29)
                    {
                        sLetter = "A";
                        sNextLetter = "AJ";
                    }
                    if (totalInMonth == 30)
                    {
                        sLetter = "A";
                        sNextLetter = "AK";
                    }
                    if (totalInMonth == 31)
                    {
                        sLetter = "A";
                        sNextLetter = "AL";
                    }

                    UCBookCtrl bookCtrl = new UCBookCtrl(bookScheduler.ID);
                    // Rows are read from row 12 down, stopping at the first row whose column D is
                    // empty.
                    for (int iRow = 12; ((Range)wsheet.Cells[iRow, 4]).Value2 != null; iRow++)
                    {
                        Range rg = wsheet.get_Range(sLetter + iRow.ToString(), sNextLetter + iRow.ToString());
                        System.Array arr = (System.Array)rg.Cells.Value;
                        // Column D holds the cut name; allowSlot records whether a sub-block with
                        // that name exists.
                        strCut = Convert.ToString(arr.GetValue(1, 4)).ToUpper();
                        strTime = Convert.ToString(arr.GetValue(1, 7));
                        bool allowSlot = SubBlock.GetSubBlockByName(strCut) != null;
                        for (int i = 1; i < totalInMonth + 1; i++)
                        {
                            // The cell for day i is at array index i + 7. An empty cell gives an
                            // empty string, so the character loop does nothing and no spot is
                            // booked that day. Each character is one spot, so a cell with two
                            // marks books two spots on that date.
                            strTime = Convert.ToString(arr.GetValue(1, i + 7)).ToUpper();
                            DateTime dtParse = new DateTime(dtMonthYear.Year, dtMonthYear.Month, i);
                            decimal price = 0;
                            decimal priority_price = 0;
                            decimal block_price = 0;
                            foreach (char ch in strTime)
                            {
                                // Every spot is placed at position A.
                                SpotPos pos = SpotPos.PosA;
                                if (ch != 'A' && string.IsNullOrEmpty(strTime))
                                {
                                    strTime = ch.ToString();
                                }
                                // ExistSlot decides whether the cut can take a spot on this date.
                                // Otherwise the error line says whether the cut is unknown or only
                                // closed on that day.
                                if (pos != SpotPos.None && bookCtrl.ExistSlot(strCut, dtParse))
                                {
                                    int block_hour = 0;
                                    // The prices come back through out parameters and feed both
                                    // the overbooking check and BookASpot.
                                    bookCtrl.GetPriceOfSpot(strCut, dtParse, ch, out price, out priority_price, 0,out block_hour,out block_price);
                                    bool allow = allowSlot;
                                    // Dates before today are always rejected and counted as
                                    // errors.
                                    if (dtParse < TVAMSContext.GetToday())
                                    {
                                        allow = false;
                                        msg = string.Format("Thời gian book của spot nhỏ hơn thời gian hiện tại");
                                    }
                                    else if (bookCtrl.IsOverBookTime(strCut, dtParse, price, priority_price, ref msg))
                                    {
                                        // When the cut is over its booking time, the user decides
                                        // each spot in a Yes/No box. Choosing No counts the spot
                                        // as an error, with the message from IsOverBookTime.
                                        allow = XtraMessageBox.Show(msg, "Cho phép book book tiếp?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                                    }
                                    if (allow)
                                    {
                                        // Only a booking that BookASpot reports as done is listed
                                        // and counted in Iacc.
                                        if (bookCtrl.BookASpot(strCut, dtParse, pos, strTime, ref price, ref priority_price, out block_price, 0, DateTimeUtil.FixedDate))
                                        {
                                            message.AppendLine(string.Format("\r\nspot [CUT: {0}, ngày: {1:dd/MM/yyyy}, vị trí: {2}: --> Nhập thành công.", strCut, dtParse, Spot.PostionToChar(pos)));
                                            Iacc++;
                                        }
                                    }
                                    else
                                    {
                                        message.AppendLine(string.Format("\r\nspot [CUT: {0}, ngày: {1:dd/MM/yyyy}, vị trí: {2}]: Lỗi: {3}.", strCut, dtParse, Spot.PostionToChar(pos), msg));
                                        Ierr++;
                                    }
                                }
                                else
                                {
                                    if (!allowSlot)
                                    {
                                        message.AppendLine(string.Format("không tồn tại CUT: {0}", strCut));
                                    }
                                    else
                                    {
                                        message.AppendLine(string.Format("CUT: {0} không cho phép book vào ngày {1:dd/MM/yyyy}", strCut, dtParse));
                                    }
                                    message.AppendLine(string.Format("\r\nspot [CUT: {0}, ngày: {1:dd/MM/yyyy}, vị trí: {2}]: Lỗi: {3}.", strCut, dtParse, Spot.PostionToChar(pos), msg));
                                    Ierr++;
                                }
                            }
                        }
                    }    
                    // The summary counts successes and errors over all rows, and msg is then
                    // replaced by the full report.
                    message.AppendLine(string.Format("--- Tổng kết: nhập được {0} thành công, bị lỗi {1}", Iacc, Ierr));
                    msg = message.ToString();
                }
                catch (Exception ex)
                {
                    // Any exception from reading cells or from the lookups replaces the report
                    // built so far with only this message.
                    msg = "Lỗi: " + ex.Message;
                }
            }
            // Closes the workbook and quits the Excel application. The method always returns
            // false, so callers must read msg for the outcome.
            app.ActiveWorkbook.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            app.Quit();
            return false;
        }

    }
}
