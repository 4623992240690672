// Stand-in for the missing report "Bảng tổng kết quảng cáo": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Spots and duration per tape and day (CNPSFiltersFrm.GetTongketQC).
    /// </summary>
    public class rptTongkeQC : XtraReport
    {
        public rptTongkeQC()
        {
            Title = "Bảng tổng kết quảng cáo";
            AddColumns(
                "Month", "Ngày",
                "TapeCode", "Mã băng",
                "ProductName", "Tên băng",
                "SpotCount", "Số spot",
                "PrioritySpot", "Spot ưu tiên",
                "Duration", "Tổng thời lượng",
                "Spot30RatioCount", "Quy đổi spot 30s");
        }
    }
}
