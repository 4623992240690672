// Stand-in for the missing report "Phiếu đăng ký quảng cáo": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// One numbered row per contract, product and tape, with the month's positions by day
    /// (CNPSFiltersFrm.PrintPhieuDangKy, ReportFilterFrm.PrintPhieuDangKy).
    /// </summary>
    public class rptPhieuDangKyQuangCao : XtraReport
    {
        /// <summary>
        /// Tape is the "phiếu kiểm" variant MainFrm asks for (one day, one tape).
        /// </summary>
        public enum ShowStyle
        {
            None,
            Tape
        }

        public rptPhieuDangKyQuangCao()
        {
            Title = "Phiếu đăng ký quảng cáo";
            AddColumns(
                "STT", "STT",
                "C_Code", "Hợp đồng",
                "Book", "Lịch book",
                "Product", "Sản phẩm",
                "TapeCode", "Mã băng",
                "TapeDur", "Thời lượng");
            for (int day = 1; day <= 31; day++)
            {
                AddColumns("date" + day, day.ToString());
            }
            AddColumns(
                "SpotNum", "Số spot",
                "PriorityNum", "Spot ưu tiên",
                "CNPS", "Số CNPS");
        }

        public ShowStyle Style { get; set; }
    }
}
