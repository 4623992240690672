// Stand-in for the missing report "Báo cáo tổng kết doanh thu theo khách hàng": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TestProject
{
    /// <summary>
    /// Revenue per month for each customer, contract and section (AdminReportFrm.DoanhThuTheoKH).
    /// </summary>
    public class BaoCaoTongKetDTDN_TheoKH : XtraReport
    {
        public BaoCaoTongKetDTDN_TheoKH()
        {
            Title = "Báo cáo tổng kết doanh thu theo khách hàng";
            AddColumns(
                "year", "Năm",
                "Cus_Name", "Khách hàng",
                "C_Code", "Hợp đồng",
                "CS_Code", "Điều khoản");
            string[] months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
            for (int i = 0; i < months.Length; i++)
            {
                AddColumns(months[i], "Tháng " + (i + 1));
            }
            AddColumns("TotalMoneyCus", "Tổng cộng");
        }
    }
}
