// Stand-in for the missing report "Lịch phát sóng ngày" (mẫu 2): its title and the columns it shows.
using System;
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// The day's spots by block and order (PrintReports.GetLichphatngay2).
    /// </summary>
    public class LichPhatNgay2 : XtraReport
    {
        private DateTime _date;

        public LichPhatNgay2()
        {
            Title = "Lịch phát sóng ngày";
            AddColumns(
                "Date", "Ngày",
                "VNDay", "Thứ",
                "Time", "Thời gian",
                "BlockName", "Chương trình",
                "SubBlockCode", "CUT",
                "SportOrd", "Thứ tự",
                "Position", "Vị trí",
                "TapeCode", "Mã băng",
                "TapeName", "Tên băng",
                "TapeDuration", "Thời lượng",
                "BookCode", "Lịch book",
                "Note", "Ghi chú");
        }

        /// <summary>
        /// The day printed, shown in the title.
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set
            {
                _date = value;
                Title = string.Format("Lịch phát sóng ngày {0:dd/MM/yyyy}", value);
            }
        }
    }
}
