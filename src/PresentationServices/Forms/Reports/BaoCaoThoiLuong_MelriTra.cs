// Stand-in for the missing report "Bảng theo dõi thời lượng phát sóng": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Minutes booked per block and day of the month (ReportFilterFrm.GetBangTheoDoiTLPS).
    /// </summary>
    public class BaoCaoThoiLuong_MelriTra : XtraReport
    {
        public BaoCaoThoiLuong_MelriTra()
        {
            Title = "Bảng theo dõi thời lượng phát sóng";
            AddColumns(
                "Year", "Năm",
                "SpotDate", "Tháng",
                "Block", "Block",
                "BroadcastTime", "Giờ phát",
                "MaxBlock", "Tối đa (phút)");
            for (int day = 1; day <= 31; day++)
            {
                AddColumns("date" + day, day.ToString());
            }
        }
    }
}
