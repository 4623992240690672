using System;
using System.Collections.Generic;
using System.Text;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// Tính lại giá spot: reprices booked spots from their slot's price list and priority policy,
    /// the way a spot is priced when it is booked (and as Spot.UpdatePrice does when a booking's
    /// tape changes), for example after a price list was corrected.
    /// </summary>
    class UCUpdateSpotPriceCtrl
    {
        /// <summary>
        /// Reprices the spots booked between fromDate and toDate (whole days) of the booking
        /// schedule bookCode, or of every schedule when bookCode is empty. A spot with the
        /// promotional policy keeps its Amount and one with priority 3 its PriorityAmount, as in
        /// Spot.UpdatePrice. Only spots whose price changes are written. Each change and each
        /// failure adds a line to result; the return value is the number of spots changed.
        /// </summary>
        internal int UpdatePrices(DateTime fromDate, DateTime toDate, string bookCode, StringBuilder result)
        {
            // Both counts go into the summary line, but only changed is returned.
            int changed = 0;
            int failed = 0;
            foreach (BookSchedulerDTO book in GetBooks(fromDate, toDate, bookCode, result))
            {
                foreach (SpotDTO spot in GetSpots(book, fromDate, toDate))
                {
                    SlotDTO slot = Slot.GetSlotByID(spot.SlotID);
                    // A spot whose slot is missing counts as failed, and the run goes on with the
                    // next spot.
                    if (slot == null)
                    {
                        result.AppendLine(string.Format("Lịch book {0}, ngày {1:dd/MM/yyyy}: không tìm thấy slot của spot: Error", book.Code, spot.BookDate));
                        failed++;
                        continue;
                    }
                    decimal normalAmount;
                    decimal priorityAmount;
                    Price price = new Price(slot.PriceID, slot.SubBlockID);
                    // The price comes from the slot's price list and sub-block, the schedule's
                    // tape, the spot's position and booking date, and the slot's priority policy.
                    price.GetPriceOfSpot(book.TapeID, spot.Position, out normalAmount, out priorityAmount, slot.PriorityPolicyID, spot.BookDate);
                    if (spot.Policty == (int)SpotPolicy.Added)
                        normalAmount = spot.Amount;
                    if (spot.Priority == 3)
                        priorityAmount = spot.PriorityAmount;
                    // Unchanged spots are not written, logged or counted, so a second run with the
                    // same price lists writes nothing. The kept promotional or priority amounts
                    // take part in this test.
                    if (normalAmount == spot.Amount && priorityAmount == spot.PriorityAmount)
                        continue;

                    // The line is built before Amount and PriorityAmount are overwritten, so it
                    // shows the old and new values side by side.
                    string line = string.Format("Lịch book {0}, ngày {1:dd/MM/yyyy}, vị trí {2}: giá {3:#,##0.####} -> {4:#,##0.####}, ưu tiên {5:#,##0.####} -> {6:#,##0.####}",
                        book.Code, spot.BookDate, spot.Position, spot.Amount, normalAmount, spot.PriorityAmount, priorityAmount);
                    spot.Amount = normalAmount;
                    spot.PriorityAmount = priorityAmount;
                    if (UpdateSpot(spot, line, result))
                        changed++;
                    else
                        failed++;
                }
            }
            result.AppendLine(string.Format("Đã tính lại giá {0} spot, {1} spot lỗi", changed, failed));
            return changed;
        }

        /// <summary>
        /// The schedules whose validity overlaps the period: the one named bookCode, or all of
        /// them when bookCode is empty. An unknown code is reported in result and gives none.
        /// </summary>
        internal static IList<BookSchedulerDTO> GetBooks(DateTime fromDate, DateTime toDate, string bookCode, StringBuilder result)
        {
            IList<BookSchedulerDTO> books = new List<BookSchedulerDTO>();
            if (!string.IsNullOrEmpty(bookCode))
            {
                BookSchedulerDTO book = BookScheduler.GetBookSchedulerByCode(bookCode);
                if (book == null)
                    result.AppendLine("Không tìm thấy lịch book " + bookCode);
                else
                    books.Add(book);
                // A schedule given by code is used whatever its validity period; the dates then
                // only limit which spots are read.
                return books;
            }
            foreach (BookSchedulerDTO book in BookScheduler.GetBookSchedulerList())
            {
                // Compares dates only, with both ends inclusive. A schedule valid from the 1st to
                // the 10th overlaps a run from the 10th to the 15th.
                if (book.ValidFrom.Date <= toDate.Date && book.ValidToDate.Date >= fromDate.Date)
                    books.Add(book);
            }
            return books;
        }

        /// <summary>
        /// The spots of a schedule booked from the start of fromDate to the end of toDate.
        /// </summary>
        internal static IList<SpotDTO> GetSpots(BookSchedulerDTO book, DateTime fromDate, DateTime toDate)
        {
            return Spot.GetSpotNumberOfBookSch(book.ID, DateTimeUtil.GetBeginTimeToDate(fromDate), DateTimeUtil.GetEndTimeToDate(toDate));
        }

        /// <summary>
        /// Writes the spot through the full update (pending spots are refused there, and the
        /// change is audited) and logs line with its outcome.
        /// </summary>
        internal static bool UpdateSpot(SpotDTO spot, string line, StringBuilder result)
        {
            if (Spot.UpdateWithOrdByID(spot.ID, spot))
            {
                result.AppendLine(line + ": Okie");
                return true;
            }
            result.AppendLine(line + ": Không cập nhật được (spot đang bị khóa): Error");
            return false;
        }
    }
}
