// Stand-in for the missing report "Lịch phát sóng quảng bá" (popup, key logo, bảng chữ, trailer): its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Spots of one ad style from CNPSFiltersFrm.GetLichQuangBa, by date and block.
    /// </summary>
    public class rptPopup : XtraReport
    {
        private string _style;

        public rptPopup()
        {
            Title = "Lịch phát sóng quảng bá";
            AddColumns(
                "Date", "Ngày",
                "Time", "Thời gian",
                "BlockName", "Chương trình",
                "SubBlock", "CUT",
                "Position", "Vị trí",
                "TapeCode", "Mã băng",
                "TapeName", "Tên băng",
                "TapeDuration", "Thời lượng",
                "TGPHAT", "Thời gian phát",
                "SpotCount", "Số spot",
                "Book", "Lịch book",
                "Note", "Ghi chú");
        }

        /// <summary>
        /// The ad style's name ("popup", "key logo", "trailer", "bảng chữ"), shown in the title.
        /// </summary>
        public string Style
        {
            get { return _style; }
            set
            {
                _style = value;
                Title = "Lịch phát sóng " + value;
            }
        }
    }
}
