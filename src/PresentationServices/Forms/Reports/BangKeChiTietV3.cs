// Stand-in for the missing report "Bảng kê chi tiết": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Spots and amounts per contract, tape and block for the month (CNPSFiltersFrm.GetBangKeChiTiet).
    /// </summary>
    public class BangKeChiTietV3 : XtraReport
    {
        public BangKeChiTietV3()
        {
            Title = "Bảng kê chi tiết";
            AddColumns(
                "C_Code", "Hợp đồng",
                "CS_Code", "Điều khoản",
                "CustomerPrintedName", "Khách hàng",
                "Month", "Tháng",
                "Year", "Năm",
                "P_Name", "Sản phẩm",
                "T_Code", "Mã băng",
                "T_Name", "Tên băng",
                "T_Duration", "Thời lượng",
                "B_PrintedName", "Chương trình",
                "BroadcastTime", "Giờ phát",
                "SB_Name", "CUT",
                "SpotCount", "Số spot",
                "FreeSpotCount", "Spot free",
                "PrioritySpot", "Spot ưu tiên",
                "SP_GrossAmount", "Đơn giá",
                "CS_Discount", "Chiết khấu",
                "ThanhTien", "Thành tiền",
                "ThanhTienUuTien", "Thành tiền ưu tiên",
                "TongCong", "Tổng cộng");
        }
    }
}
