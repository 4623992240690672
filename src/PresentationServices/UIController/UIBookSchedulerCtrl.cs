/*
 * Imports one booking schedule from a '#'-separated barcode string and books its spots. Fields 0
 * to 7 fill a BookSchedulerModel, and the channel, tape, contract and contract section are checked
 * against stored records before the schedule is saved, or an existing one with the same code is
 * reused if the user agrees. Every later field is a cut, split on "!!" into a name, a note and
 * pairs of day offset and position letters, and each pair is booked through a UCBookCtrl bound to
 * the schedule's ID. The result goes back through the ref status string as a Vietnamese report
 * ending in success, skip and failure counts. GetContractID depends on the constructor putting a
 * UCManageBookSchedulerCtrl into _uCCtrl.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using TVAMS.Context;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.UIController
{
    class UIBookSchedulerCtrl : UIDetailCtrl
    {
        public UIBookSchedulerCtrl()
        {
            // GetContractID casts _uCCtrl back to this type, so the cast holds as long as this
            // assignment is the one in place.
            _uCCtrl = new UCManageBookSchedulerCtrl();
        }

        /// <param name="barcode">
        /// Kenh Code
        /// #Hop dong Code
        /// #Dieu khoan Code
        /// #Bang hinh Code
        /// #Ma lich book
        /// #Ngay bat dau
        /// #So ngay bat dau (cong them)
        /// #So ngay ket thuc (cong them)
        /// #Cut 1
        /// !!ghi chu
        /// !!SoNgay (cong them)
        /// !!Vitri Spot
        /// #Cut 2
        /// !!ghi chu
        /// !!So Ngay
        /// !!Vitri Spot
        /// </param>
        internal bool AddBookScheduleFromBarcode(string barcode, DateTime regDate,ref string status, ref Guid bookID)
        {
            BookSchedulerModel objModel = new BookSchedulerModel();

            #region  NEW FORMAT
            // Line breaks are removed first, so a barcode scanned over several lines joins into
            // one string before it is split into words[0] to words[7] for the header and words[8]
            // onward for the cuts.
            barcode = barcode.Replace("\r", "");
            barcode = barcode.Replace("\n","");
            string input = barcode;
            string[] words = input.Split('#');
            // CHANEL
            objModel.ChanelCode = GetValueOfBarcode(words, 0);
            // CONTRACT
            objModel.ContractCode = GetValueOfBarcode(words, 1);
            // TEST CONTRACT
            
            CustomerDTO cus = Customer.GetCustomerByContractCode(objModel.ContractCode);
            if (cus == null)
            {
                status = string.Format("Hợp đồng {0} không thuộc bất kì khách hàng nào đang có trong hệ thống", objModel.ContractCode);
                return false;
            }
            // CONTRACT_SECTION
            objModel.ContractSectionCode = GetValueOfBarcode(words, 2);
            // TAPE
            objModel.TapeCode = GetValueOfBarcode(words, 3);
            // CODE
            objModel.Code = BookScheduler.GetCode(cus.Code, GetValueOfBarcode(words, 4));
            // REGISTER DATE
            objModel.RegisterDate = regDate;
            // ID for sheet
            bookID = objModel.ID;

            // VALID DATE
            DateTime fromDate;
            // A missing or unparsable date or day offset stops the import before anything is saved.
            try
            {
                fromDate = Convert.ToDateTime(GetValueOfBarcode(words, 5));
                // ValidFrom and ValidToDate are both worked out from fromDate, with field 6 and
                // field 7 as offsets, so field 7 is not measured from ValidFrom. An empty offset
                // field makes Convert.ToInt32 throw and lands in the catch.
                objModel.ValidFrom = DateTimeUtil.GetDateByDays(fromDate, Convert.ToInt32(GetValueOfBarcode(words, 6)));
                objModel.ValidToDate = DateTimeUtil.GetDateByDays(fromDate, Convert.ToInt32(GetValueOfBarcode(words, 7)));                
            }
            catch (Exception)
            {
                status = "Ngày bắt đầu hoặc số ngày không hợp lệ";
                return false;
            }

            // The inherited fields point at the new model with no ID before the checks, and Save
            // further down runs only after every check has passed.
            _objID = Guid.Empty;
            _objModel = objModel;

            // TEST OBJ
            if (Chanel.GetChanelByCode(objModel.ChanelCode) == null)
            {
                // The same lookup failure gives a "must not be empty" message for a blank code and
                // a "does not exist" message for any other code, and this pattern repeats for the
                // tape and contract checks.
                if (string.IsNullOrEmpty(objModel.ChanelCode))
                {
                    status = "Mã kênh không được để trống";
                }
                else
                {
                    status = "Không tồn tại kênh phát sóng: " + objModel.ChanelCode;
                }
                return false;
            }

            if (Tape.GetTapeByCode(objModel.TapeCode) == null)
            {
                if (string.IsNullOrEmpty(objModel.TapeCode))
                {
                    status = "Mã băng không được để trống";
                }
                else
                {
                    status = "Không tồn tại mã băng: " + objModel.TapeCode;
                }
                return false;
            }

            ContractDTO cont = Contract.GetContractByCode(objModel.ContractCode);
            if (cont == null)
            {
                if (string.IsNullOrEmpty(objModel.ContractCode))
                {
                    status = "Mã hợp đồng không được để trống";
                }
                else
                {
                    status = "Không tồn tại mã hợp đồng: " + objModel.ContractCode;
                }
                return false;
            }
            if (string.IsNullOrEmpty(objModel.ContractSectionCode))
            {
                status = "Mã điều khoản không được để trống";
                return false;
            }

            IList<ContractSectionDTO> conts = ContractSection.GetContractSectionByContractID(cont.ID);
            int cindex = 0;
            // The search uses an exact, case-sensitive string match on the section code, and it
            // leaves cindex equal to conts.Count when nothing matches, which includes an empty
            // list.
            for (; cindex < conts.Count; cindex ++)
            {
                if (conts[cindex].Code == objModel.ContractSectionCode)
                {
                    break;
                }
            }
            if (cindex == conts.Count || conts.Count == 0)
            {
                status = string.Format("Điều khoản {0} không tồn tại trong hợp đồng {1}", objModel.ContractSectionCode, objModel.ContractCode);
                return false;
            }
            // BookSchedulerModel.ToDTO takes the section from ContractSectionCodeID.
            objModel.ContractSectionCodeID = conts[cindex].ID;

            BookSchedulerDTO oldBook = BookScheduler.GetBookSchedulerByCode(objModel.Code);
            if (oldBook == null)
            {
                // On a failed save, the status takes the inherited ErrorsMsg in place of any
                // earlier text.
                if (!Save())
                {
                    status = ErrorsMsg;
                    return false;
                }
            }
            else
            {
                // A modal Yes/No prompt stops the import. On Yes the spots below are booked under
                // the existing schedule's ID and bookID changes to match, and on No nothing is
                // booked.
                if (XtraMessageBox.Show(string.Format("Đã tồn tại mã lịch book: {0}. Bạn có muốn cập nhật không?", oldBook.Code), "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    objModel.ID = oldBook.ID;
                    bookID = objModel.ID;
                }
                else
                {
                    status = "Người dùng hủy bỏ do trùng mã lịch";
                    return false;
                }

            }

            // Failure paths above replace status outright, while the success report from here on
            // is appended with +=, so any text the caller passed in stays in front of it.
            status += string.Format("Kênh: {0}\r\n", objModel.ChanelCode);
            status += string.Format("Hợp đồng: {0}\r\n", objModel.ContractCode);
            status += string.Format("Điều khoản: {0}\r\n", objModel.ContractSectionCode);
            status += string.Format("Băng hình: {0}\r\n", objModel.TapeCode);
            status += string.Format("Lịch book: {0}\r\n", objModel.Code);

            // The month line shows ValidFrom as month/year, and the two lines after it show only
            // day-of-month numbers.
            status += string.Format("Tháng: {0:M/yyyy}\r\n", objModel.ValidFrom);
            status += string.Format("Từ ngày: {0}\r\n", objModel.ValidFrom.Day);
            status += string.Format("Đến ngày: {0}\r\n", objModel.ValidToDate.Day);

            // Binding UCBookCtrl to objModel.ID attaches every spot booked below to this schedule,
            // which is either the new one or the reused one.
            UCBookCtrl bcs = new UCBookCtrl(objModel.ID);
            // successBook counts spots that were booked, skipBook counts spots turned down by the
            // date rule, the master check or the user, and failBook counts existing-position
            // clashes, missing slots and exceptions.
            int successBook = 0;
            int skipBook = 0;
            int failBook = 0;
            // handle CUTS 
            for (int cutIndex = 8; cutIndex < words.Length; cutIndex++)
            {
                // "!" is not a regex metacharacter, so this is a literal split. For example,
                // "C1!!x!!0!!A!!3!!AB" gives name C1, note x and the pairs (0,"A") and (3,"AB").
                string[] cutDetail = System.Text.RegularExpressions.Regex.Split(words[cutIndex], "!!");
                string cutName = GetValueOfBarcode(cutDetail, 0);
                string note = GetValueOfBarcode(cutDetail, 1);

                status += string.Format("\r\nCUT: {0}",
                                     cutName);
                if (!string.IsNullOrEmpty(note))
                {
                    status += string.Format("\r\nGhi chú: {0}",
                                         note);
                }

                // Whether the cut name exists as a sub block is the starting value of bookok and
                // picks the error text when no slot exists.
                bool checkwithmaster = SubBlock.GetSubBlockByName(cutName) != null;
                
                // The step of 2 walks the (day offset, positions) pairs. A trailing offset with no
                // positions gets "" from GetValueOfBarcode, so it books nothing.
                for (int detailIndex = 2; detailIndex < cutDetail.Length; detailIndex+= 2)
                {
                    decimal price = 0;
                    decimal week1Price = 0;

                    try
                    {
                        DateTime adate = DateTimeUtil.GetDateByDays(objModel.ValidFrom,
                                                                         int.Parse(GetValueOfBarcode(cutDetail, detailIndex)));
                        string sposition = GetValueOfBarcode(cutDetail, detailIndex + 1);
                        IList<SpotDTO> spots = bcs.GetFocusedSpots(cutName, adate);
                        if (spots != null && spots.Count > 0)
                        {

                            string pStr= "";
                            // The positions already booked are joined in list order. For example,
                            // existing A and B give "AB", so a request for "AB" is reported as a
                            // clash, while any other request for that cut and date neither books
                            // nor changes a counter.
                            foreach(SpotDTO spot in spots)
                            {
                                pStr += spot.Position.ToString();
                            }
                            if(sposition == pStr)
                            {
                                status += string.Format("\r\nspot [CUT: {0}, ngày: {1:dd/MM/yyyy}, vị trí: {2}]: Lỗi: {3}.",
                                                     cutName,
                                                     adate,
                                                     sposition,
                                                     "đã book tại vị trí này");
                                failBook++;

                            }

                        }
                        else
                        {
                            
                            // Each letter is handled on its own, but spos stays PosA for every
                            // letter, and the letter c itself only reaches the price lookup and
                            // the note.
                            foreach (char c in sposition)
                            {
                                SpotPos spos = SpotPos.PosA;
                                // The first letter other than 'A' becomes the note when the
                                // barcode gave none, and after that the note is no longer empty.
                                // For example, "ABC" sets the note to "B".
                                if (c != 'A' && string.IsNullOrEmpty(note))
                                {
                                    note = c.ToString();
                                    status += string.Format("\r\nGhi chú: {0}",
                                                         note);
                                }
                                string message = "";
                                // spos is PosA here, so the path is chosen by whether ExistSlot
                                // finds a slot for this cut on this date.
                                if (spos != SpotPos.None && bcs.ExistSlot(cutName, adate))
                                {
                                    int week1Pos = 0;
                                    decimal week1Value;
                                    // The prices filled here are passed by ref into IsOverBookTime
                                    // and BookASpot below.
                                    bcs.GetPriceOfSpot(cutName, adate, c, out price, out week1Price, 0, out week1Pos, out week1Value);
                                    
                                    // When the cut is missing from the master list and the date is
                                    // not in the past, bookok stays false with an empty message,
                                    // so the spot is reported and counted as skipped.
                                    bool bookok = checkwithmaster;

                                    if (adate < TVAMSContext.GetToday())
                                    {
                                        bookok = false;
                                        message = string.Format("Thời gian book của spot nhỏ hơn thời gian hiện tại");
                                    }
                                    else if (bcs.IsOverBookTime(cutName, adate, price, week1Price, ref message))
                                    {
                                        // Going over the booking time is not a hard stop: the user
                                        // decides for each spot whether to book it anyway.
                                        bookok = XtraMessageBox.Show(message, "Cho phép book book tiếp?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                                    }
                                    if (bookok)
                                    {
                                        decimal r = 0;
                                        // When BookASpot returns false, the spot is neither
                                        // reported nor counted.
                                        if (bcs.BookASpot(cutName, adate, spos, note, ref price, ref week1Price, out r, 0, DateTimeUtil.FixedDate))
                                        {
                                            successBook++;

                                            status += string.Format("\r\nspot [CUT: {0}, ngày: {1:dd/MM/yyyy}, vị trí: {2}: --> Nhập thành công.",
                                                                 cutName,
                                                                 adate,
                                                                 Spot.PostionToChar(spos));
                                        }
                                    }
                                    else
                                    {
                                        status += string.Format("\r\nspot [CUT: {0}, ngày: {1:dd/MM/yyyy}, vị trí: {2}]: Lỗi: {3}.",
                                                                 cutName,
                                                                 adate,
                                                                 Spot.PostionToChar(spos),
                                                                 message);
                                        skipBook++;
                                    }
                                }
                                else
                                {
                                    if (!checkwithmaster)
                                    {
                                        message = string.Format("không tồn tại CUT: {0}", cutName);
                                    }
                                    else
                                    {
                                        message = string.Format("CUT: {0} không cho phép book vào ngày {1:dd/MM/yyyy}", cutName, adate);
                                    }

                                    status += string.Format("\r\nspot [CUT: {0}, ngày: {1:dd/MM/yyyy}, vị trí: {2}]: Lỗi: {3}.",
                                            cutName,
                                            adate,
                                            Spot.PostionToChar(spos), message);
                                    failBook++;
                                }
                            }
                        }

                    }
                    catch (Exception)
                    {
                        // Any exception in a pair removes one from the success count, never going
                        // below zero, and adds a failure. Starting from 0, successBook stays 0 and
                        // failBook rises by one.
                        successBook--;
                        if (successBook < 0)
                        {
                            successBook = 0;
                        }
                        failBook++;
                    }
                }
            }



            status += string.Format("\r\n---------------------------------\r\nTổng kết: nhập được {0} spot, bỏ qua {1} spot, lỗi {2} spot\r\n",
                successBook, skipBook, failBook);

            // The method returns true once the header is valid, even if every spot failed, because
            // header problems are the only false results.
            return true;

            #endregion
        }

        private string GetValueOfBarcode(string[] words, int pos)
        {
           // Positions past the end of the array give "" rather than throwing, so missing trailing
           // fields turn into empty codes that the checks above report.
           if(words.Length> pos)
           {
               return words[pos];
           }
            return "";
        }

        internal Guid GetContractID(string code)
        {
            // The code is reduced with ObjectModel.GetCodeFrom before the lookup, and the cast
            // depends on the constructor's assignment.
            return ((UCManageBookSchedulerCtrl)_uCCtrl).GetContractID(ObjectModel.GetCodeFrom(code));
        }
    }
}
