// Stand-in for the missing report "Báo cáo thời lượng quảng cáo theo tháng": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TestProject
{
    /// <summary>
    /// Spots by tape length and amount per month (AdminReportFrm.ThoiLuongTheoThang).
    /// </summary>
    public class BaoCaoThoiLuongTheoThang : XtraReport
    {
        public BaoCaoThoiLuongTheoThang()
        {
            Title = "Báo cáo thời lượng quảng cáo theo tháng";
            AddColumns(
                "Year", "Năm",
                "Month", "Tháng",
                "Spot5", "0-5s",
                "Spot15", "6-15s",
                "Spot30", "16-30s",
                "Spot45", "31-45s",
                "Spot60", "46-60s",
                "Spot180", "61-180s",
                "Spot300", "181-300s",
                "Spot600", "301-600s",
                "Spot1800", "601-1800s",
                "Popup", "Popup",
                "Amount", "Doanh thu");
        }
    }
}
