// Stand-in for the missing report "Phụ lục hợp đồng" (bảng kê chi tiết thời lượng): its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Month grid per customer, tape and CUT with the amounts (CNPSFiltersFrm.GetBangKeChiTietDS).
    /// </summary>
    public class BangKeChiTiet_Jalvilia : XtraReport
    {
        public BangKeChiTiet_Jalvilia()
        {
            Title = "Phụ lục hợp đồng";
            AddColumns(
                "Customer", "Khách hàng",
                "SectionCode", "Hợp đồng",
                "Section", "Điều khoản",
                "Product", "Sản phẩm",
                "TapeCode", "Mã băng",
                "TapeName", "Tên băng",
                "TapeDur", "Thời lượng",
                "ChanelCode", "Kênh",
                "SubblockName", "CUT (giờ phát)");
            for (int day = 1; day <= 31; day++)
            {
                AddColumns("date" + day, day.ToString());
            }
            AddColumns(
                "SpotCount", "Số spot",
                "GrossAmount", "Đơn giá",
                "CS_Discount", "Chiết khấu",
                "TongCong", "Thành tiền",
                "TongCongInVAT", "Thành tiền (gồm VAT)");
        }

        /// <summary>
        /// The budget: the sum of the rows' totals including VAT.
        /// </summary>
        public double buget { get; set; }
    }
}
