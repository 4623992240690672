using System;
using System.Collections.Generic;
using System.Text;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// Tính lại giá spot theo GRP: for booking schedules sold by GRP, a spot is worth its rating
    /// (GPRP, imported from the ratings file) times the cost per rating point (CPRP) of the
    /// schedule's GRP record.
    /// </summary>
    class UpdateSpotGRPPrice
    {
        /// <summary>
        /// Reprices the active spots booked between fromDate and toDate of the GRP schedules
        /// (bookCode, or all of them when empty): Amount = GPRP × CPRP. Spots without a rating
        /// and schedules without a CPRP are skipped and reported. Returns the number of spots
        /// changed; result gets one line per change, failure or skip.
        /// </summary>
        internal int UpdatePrices(DateTime fromDate, DateTime toDate, string bookCode, StringBuilder result)
        {
            int changed = 0;
            int failed = 0;
            int noRating = 0;
            foreach (BookSchedulerDTO book in UCUpdateSpotPriceCtrl.GetBooks(fromDate, toDate, bookCode, result))
            {
                if (book.GRPID == Guid.Empty)
                {
                    if (!string.IsNullOrEmpty(bookCode))
                        result.AppendLine(string.Format("Lịch book {0} không book theo GRP", book.Code));
                    continue;
                }
                GRPDTO grp = GRP.GetGRPByID(book.GRPID);
                if (grp == null || grp.CPRP <= 0)
                {
                    result.AppendLine(string.Format("Lịch book {0}: chưa có CPRP: Error", book.Code));
                    continue;
                }
                foreach (SpotDTO spot in UCUpdateSpotPriceCtrl.GetSpots(book, fromDate, toDate))
                {
                    if (!Spot.IsActiveSpot(spot))
                        continue;
                    if (spot.GPRP <= 0)
                    {
                        noRating++;
                        continue;
                    }
                    decimal amount = spot.GPRP * grp.CPRP;
                    if (amount == spot.Amount)
                        continue;
                    string line = string.Format("Lịch book {0}, ngày {1:dd/MM/yyyy}, vị trí {2}: GRP {3} x CPRP {4:#,##0.####}, giá {5:#,##0.####} -> {6:#,##0.####}",
                        book.Code, spot.BookDate, spot.Position, spot.GPRP, grp.CPRP, spot.Amount, amount);
                    spot.Amount = amount;
                    if (UCUpdateSpotPriceCtrl.UpdateSpot(spot, line, result))
                        changed++;
                    else
                        failed++;
                }
            }
            if (noRating > 0)
                result.AppendLine(string.Format("Cảnh báo: {0} spot chưa có GRP, giữ nguyên giá", noRating));
            result.AppendLine(string.Format("Đã tính lại giá {0} spot, {1} spot lỗi", changed, failed));
            return changed;
        }
    }
}
