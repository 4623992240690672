// Stand-in for the missing report "Báo cáo doanh thu phát sóng": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Revenue and spots per programme and month (ReportFilterFrm.DoanhThuPhatSong).
    /// </summary>
    public class rptDoanhThuPhatSong : XtraReport
    {
        public rptDoanhThuPhatSong()
        {
            Title = "Báo cáo doanh thu phát sóng";
            AddColumns(
                "BroadcastTime", "Giờ phát",
                "B_PrintedName", "Chương trình",
                "BG_Code", "Nhóm block",
                "SB_Name", "CUT");
            string[] months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
            for (int i = 0; i < months.Length; i++)
            {
                AddColumns(
                    months[i], "Tháng " + (i + 1),
                    months[i] + "Book", "Spot tháng " + (i + 1));
            }
        }
    }
}
