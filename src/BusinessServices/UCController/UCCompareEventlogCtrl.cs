/*
 * Compares imported event log entries with booked broadcasts for a date range and marks each side
 * with a broadcast state. Compare first labels each log entry by whether Eventlog.FindInBooks
 * finds a booking for it. It then reloads the bookings for the range into book and marks a booking
 * as aired when a log entry with the same date and tape code falls inside its time slot widened by
 * five minutes on each side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessObjects;
using System.Collections;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.BusinessServices.UCController
{
    class UCCompareEventlogCtrl
    {
        internal IList<EventLogDTO> ImportExcel(string filePath, ref StringBuilder msg, DateTime from, DateTime to)
        {
            return Eventlog.ReadFromExcel1(filePath, ref msg, from, to);
        }

        public void Compare(IList<EventLogDTO> eventlog, ref IList<EventLogDTO> book, 
            DateTime from, DateTime to)
        {

            //so sanh eventlog voi Book, nhung trong pham vi
            //tu tu, den den
            for (int i = 0; i < eventlog.Count; i++)
            {
                // Log entries are marked only through FindInBooks; the from and to bounds are not
                // applied in this loop.
                EventLogDTO lg = Eventlog.FindInBooks(eventlog[i]);

                if (lg == null)
                {
                    eventlog[i].BroadcastState = "Không phát";
                }
                else
                    eventlog[i].BroadcastState = "Có phát";
            }

            //so sanh bo danh muc so voi eventlog tuong ung
            book = Eventlog.GetBooks(from, to);

            for (int i = 0; i < book.Count; i++)
            {
                for (int j = 0; j < eventlog.Count; j++)
                {
                    // Reset for every pair, so a pair whose date or tape differs keeps MinValue
                    // and the range test below skips it.
                    DateTime lgTime = DateTime.MinValue, 
                        bookStart = DateTime.MinValue, 
                        bookEnd = DateTime.MinValue;

                    if (eventlog[j].Date == book[i].Date 
                        && eventlog[j].TapeCode == book[i].TapeCode)
                    {
                        // The log time must be "HH:mm:ss", read at offsets 0, 3 and 6. The date is
                        // pinned to 2000-01-01, so only the time of day is compared.
                        lgTime = new DateTime(2000, 1, 1,
                            int.Parse(eventlog[j].BroadcastTime.Substring(0, 2)),
                            int.Parse(eventlog[j].BroadcastTime.Substring(3, 2)),
                            int.Parse(eventlog[j].BroadcastTime.Substring(6, 2)));

                        bookStart = new DateTime(2000, 1, 1,
                            int.Parse(book[i].BroadcastTime.Substring(0, 2)),
                            int.Parse(book[i].BroadcastTime.Substring(3, 2)),
                            0);
                        // The booked slot must hold start and end times at offsets 0, 3, 8 and 11,
                        // for example "08:30 - 09:15". After widening, that slot accepts 08:25:00
                        // through 09:20:00.
                        bookEnd = new DateTime(2000, 1, 1,
                            int.Parse(book[i].BroadcastTime.Substring(8, 2)),
                            int.Parse(book[i].BroadcastTime.Substring(11, 2)),
                             0);
                        //ket qua tren la thoi gian chieu theo danh muc, 
                        //tru them 5 phut, cong them 5 phut vao thoi gian chieu dung
                        bookStart = bookStart.AddMinutes(-5);
                        bookEnd = bookEnd.AddMinutes(5);
                    }
                    if (lgTime != DateTime.MinValue)
                        if (lgTime >= bookStart && lgTime <= bookEnd)
                        {
                            book[i].BroadcastState = "Có phát";
                            // The first matching log entry is enough; the remaining entries are
                            // not checked for this booking.
                            break;
                        }
                }
                // Only a booking with no state yet is marked as not aired, so a state already
                // present on a reloaded booking is kept.
                if (String.IsNullOrEmpty(book[i].BroadcastState))
                {
                    book[i].BroadcastState = "Không phát";
                }
            }
        }

    }
}
