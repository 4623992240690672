using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Kiểm tra phiếu đăng ký quảng cáo: the booking schedules of a month, one row each, with the
    /// number of booked spots on every day, so the booking can be checked against the customer's
    /// registration form; "Liên tục" is the longest run of consecutive days with spots (the
    /// "book liên tục các ngày" check), and the list can be limited to runs of a given length.
    /// </summary>
    public partial class CheckPLQCFrm : Form
    {
        private const string COL_CONTINUOUS = "Liên tục";

        public CheckPLQCFrm()
        {
            InitializeComponent();
            dateEdit_Month.DateTime = DateTime.Today;
        }

        private void simpleButton_Check_Click(object sender, EventArgs e)
        {
            if (dateEdit_Month.DateTime == DateTime.MinValue)
            {
                XtraMessageBox.Show("Bạn phải chọn tháng", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                gridControl_Books.DataSource = GetBookings(DateTimeUtil.GetFirstDateOfMonth(dateEdit_Month.DateTime),
                    checkEdit_OnlyContinuous.Checked ? (int)spinEdit_Days.Value : 0);
                gridView_Books.BestFitColumns();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// One row per booking schedule valid in the month that has active spots in it; with
        /// minDays above 0 only those whose longest run of consecutive days reaches minDays.
        /// </summary>
        private static DataTable GetBookings(DateTime firstDay, int minDays)
        {
            DateTime lastDay = DateTimeUtil.GetLastDateOfMonth(firstDay);
            DataTable table = new DataTable("PLQC");
            table.Columns.Add("Lịch book", typeof(string));
            table.Columns.Add("Hợp đồng", typeof(string));
            table.Columns.Add("Băng hình", typeof(string));
            table.Columns.Add("Kênh", typeof(string));
            table.Columns.Add("Số spot", typeof(int));
            table.Columns.Add("Số ngày", typeof(int));
            table.Columns.Add(COL_CONTINUOUS, typeof(int));
            table.Columns.Add("Từ ngày", typeof(DateTime));
            table.Columns.Add("Đến ngày", typeof(DateTime));
            for (int day = 1; day <= lastDay.Day; day++)
            {
                table.Columns.Add(day.ToString(), typeof(int));
            }

            foreach (BookSchedulerDTO book in BookScheduler.GetBookSchedulerList())
            {
                if (book.ValidFrom.Date > lastDay || book.ValidToDate.Date < firstDay)
                    continue;
                IList<SpotDTO> spots = Spot.GetSpotNumberOfBookSch(book.ID, DateTimeUtil.GetBeginTimeToDate(firstDay), DateTimeUtil.GetEndTimeToDate(lastDay));
                int[] perDay = new int[lastDay.Day + 1];
                int spotCount = 0;
                foreach (SpotDTO spot in spots)
                {
                    if (!Spot.IsActiveSpot(spot))
                        continue;
                    perDay[spot.BookDate.Day]++;
                    spotCount++;
                }
                if (spotCount == 0)
                    continue;

                // Longest run of consecutive days with at least one spot, and where it starts.
                int days = 0, run = 0, bestRun = 0, bestEnd = 0;
                for (int day = 1; day <= lastDay.Day; day++)
                {
                    if (perDay[day] > 0)
                    {
                        days++;
                        run++;
                        if (run > bestRun)
                        {
                            bestRun = run;
                            bestEnd = day;
                        }
                    }
                    else
                    {
                        run = 0;
                    }
                }
                if (minDays > 0 && bestRun < minDays)
                    continue;

                DataRow row = table.NewRow();
                row["Lịch book"] = book.Code;
                row["Hợp đồng"] = book.ContractCode;
                row["Băng hình"] = book.TapeCode;
                row["Kênh"] = book.ChanelCode;
                row["Số spot"] = spotCount;
                row["Số ngày"] = days;
                row[COL_CONTINUOUS] = bestRun;
                row["Từ ngày"] = firstDay.AddDays(bestEnd - bestRun);
                row["Đến ngày"] = firstDay.AddDays(bestEnd - 1);
                for (int day = 1; day <= lastDay.Day; day++)
                {
                    if (perDay[day] > 0)
                        row[day.ToString()] = perDay[day];
                }
                table.Rows.Add(row);
            }
            return table;
        }

        private void checkEdit_OnlyContinuous_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_Days.Enabled = checkEdit_OnlyContinuous.Checked;
        }

        private void simpleButton_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
