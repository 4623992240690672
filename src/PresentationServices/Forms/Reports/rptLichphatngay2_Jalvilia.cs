// Stand-in for the missing report "Lịch phát sóng ngày" (mẫu 1, one category): its title and the columns it shows.
using System;
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// The day's spots of one channel by block and CUT (PrintReports.GetLichphatngay), used for
    /// one category, and the list's Print and Excel export.
    /// </summary>
    public class rptLichphatngay2_Jalvilia : XtraReport
    {
        private DateTime _date;

        public rptLichphatngay2_Jalvilia()
        {
            Title = "Lịch phát sóng ngày";
            AddColumns(
                "BlockTime", "Thời gian",
                "BlockName", "Block",
                "BlockN", "Chương trình",
                "SubBlockCode", "CUT",
                "SpotOrd", "Thứ tự",
                "SpotPosition", "Vị trí",
                "TapeCode", "Mã băng",
                "TapeName", "Tên băng",
                "ProductName", "Sản phẩm",
                "TapeDuration", "Thời lượng",
                "AdType", "Loại",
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
