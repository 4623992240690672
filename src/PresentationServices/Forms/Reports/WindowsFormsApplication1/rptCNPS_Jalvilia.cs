// Stand-in for the missing report "Chứng nhận phát sóng": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Month grid of positions per customer, tape, CUT and block (CNPSFiltersFrm.PrintCNPS,
    /// ReportFilterFrm.PrintCNPS).
    /// </summary>
    public class rptCNPS_Jalvilia : XtraReport
    {
        public rptCNPS_Jalvilia()
        {
            Title = "Chứng nhận phát sóng";
            AddColumns(
                "Customer", "Khách hàng",
                "SectionCode", "Hợp đồng",
                "Section", "Điều khoản",
                "Product", "Sản phẩm",
                "TapeCode", "Mã băng",
                "TapeName", "Tên băng",
                "TapeDur", "Thời lượng",
                "Block", "Chương trình",
                "BroadcastTime", "Giờ phát",
                "CUT", "CUT");
            for (int day = 1; day <= 31; day++)
            {
                AddColumns("date" + day, day.ToString());
            }
            AddColumns("SpotCount", "Số spot");
        }

        /// <summary>
        /// The "mẫu công ty" box of the filter: print on the company's template.
        /// </summary>
        public bool MauCTy { get; set; }
    }
}
