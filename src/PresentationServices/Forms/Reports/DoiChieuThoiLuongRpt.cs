// Stand-in for the missing report "Bảng tổng hợp đối chiếu thời lượng": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Spots per product, tape, CUT and price, with their days joined (CNPSFiltersFrm.GetDoiChieuTL).
    /// </summary>
    public class DoiChieuThoiLuongRpt : XtraReport
    {
        public DoiChieuThoiLuongRpt()
        {
            Title = "Bảng tổng hợp đối chiếu thời lượng";
            AddColumns(
                "Cus_PrintedName", "Khách hàng",
                "Month", "Tháng",
                "Year", "Năm",
                "P_Name", "Sản phẩm",
                "T_Code", "Mã băng",
                "SB_Name", "CUT",
                "BroadcastTime", "Giờ phát",
                "T_Duration", "Thời lượng",
                "Day", "Ngày phát",
                "SoSpot", "Số spot",
                "DonGia", "Đơn giá",
                "Discount", "Chiết khấu",
                "VTUT", "Tiền VTUT",
                "TongCong", "Tổng cộng",
                "ThanhTien", "Thành tiền");
        }
    }
}
