// Stand-in for the missing report "Lịch book": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Month grid of positions per customer, tape, CUT, block and price (CNPSFiltersFrm.PrintLichBook).
    /// </summary>
    public class rptLichBook : XtraReport
    {
        public rptLichBook()
        {
            Title = "Lịch book";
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
            AddColumns(
                "SpotCount", "Số spot",
                "GrossAmount", "Đơn giá",
                "Discount", "Chiết khấu",
                "TongCong", "Thành tiền");
        }
    }
}
