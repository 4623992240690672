// Stand-in for the missing report "Báo cáo thời lượng quảng cáo theo sản phẩm": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TestProject
{
    /// <summary>
    /// Spots by tape length per month, customer, contract, product and tape (AdminReportFrm.ThoiLuongTheoSP).
    /// </summary>
    public class BaoCaoThoiLuongTheoSanPham : XtraReport
    {
        public BaoCaoThoiLuongTheoSanPham()
        {
            Title = "Báo cáo thời lượng quảng cáo theo sản phẩm";
            AddColumns(
                "Year", "Năm",
                "Month", "Tháng",
                "Customer", "Khách hàng",
                "ContractNum", "Hợp đồng",
                "ProductName", "Sản phẩm",
                "TapeCode", "Mã băng",
                "Spot5", "0-5s",
                "Spot15", "6-15s",
                "Spot30", "16-30s",
                "Spot45", "31-45s",
                "Spot60", "46-60s",
                "Spot180", "61-180s",
                "Spot300", "181-300s",
                "Spot600", "301-600s",
                "Spot1800", "601-1800s",
                "Popup", "Popup");
        }
    }
}
