// Stand-in for the missing report "Báo cáo tổng kết doanh thu theo chương trình": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TestProject
{
    /// <summary>
    /// Revenue per month for each programme, customer and contract (AdminReportFrm.DoanhThuTheoCT).
    /// </summary>
    public class BaoCaoTongKetDTDN_TheoCT : XtraReport
    {
        public BaoCaoTongKetDTDN_TheoCT()
        {
            Title = "Báo cáo tổng kết doanh thu theo chương trình";
            AddColumns(
                "year", "Năm",
                "B_PrintedName", "Chương trình",
                "BroadcastTime", "Giờ phát",
                "Cus_Name", "Khách hàng",
                "C_Code", "Hợp đồng");
            string[] months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
            for (int i = 0; i < months.Length; i++)
            {
                AddColumns(months[i], "Tháng " + (i + 1));
            }
        }
    }
}
