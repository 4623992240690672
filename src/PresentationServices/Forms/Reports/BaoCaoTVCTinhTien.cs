// Stand-in for the missing report "Báo cáo TVC tính tiền": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Paid TVC spots and amounts per contract, tape and block (CNPSFiltersFrm.GetDoanhThuTVCTinhTien).
    /// </summary>
    public class BaoCaoTVCTinhTien : XtraReport
    {
        public BaoCaoTVCTinhTien()
        {
            Title = "Báo cáo TVC tính tiền";
            AddColumns(
                "C_Code", "Hợp đồng",
                "CS_Code", "Điều khoản",
                "CustomerPrintedName", "Khách hàng",
                "Month", "Tháng",
                "Year", "Năm",
                "AT_Style", "Loại",
                "P_Name", "Sản phẩm",
                "T_Code", "Mã băng",
                "T_Name", "Tên băng",
                "T_Duration", "Thời lượng",
                "B_PrintedName", "Chương trình",
                "BroadcastTime", "Giờ phát",
                "SB_Name", "CUT",
                "SpotCount", "Số spot",
                "SoKyThuTien", "Spot tính tiền",
                "PrioritySpot", "Spot ưu tiên",
                "SP_GrossAmount", "Đơn giá",
                "CS_Discount", "Chiết khấu",
                "ThanhTien", "Thành tiền",
                "ThanhTienUuTien", "Thành tiền ưu tiên",
                "TongCong", "Tổng cộng");
        }
    }
}
