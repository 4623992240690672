// Stand-in for the missing report "Bảng kê tổng hợp GRP": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// GRP per customer, contract and tape for the month (CNPSFiltersFrm.GetBangKeTongHopGRP).
    /// </summary>
    public class BangKeTongHopGRP : XtraReport
    {
        public BangKeTongHopGRP()
        {
            Title = "Bảng kê tổng hợp GRP";
            AddColumns(
                "Cus_PrintedName", "Khách hàng",
                "Address", "Địa chỉ",
                "Tel", "Điện thoại",
                "CT_Code", "Hợp đồng",
                "Year", "Năm",
                "Month", "Tháng",
                "P_Name", "Sản phẩm",
                "T_Code", "Mã băng",
                "T_Name", "Tên băng",
                "T_Duration", "Thời lượng",
                "Spots", "Số spot",
                "CS_RequestRating", "GRP yêu cầu",
                "CS_MaxGRP", "GRP tối đa",
                "GPRP", "GPRP",
                "GrossGRP", "GRP tính tiền",
                "CPRP", "CPRP",
                "GrossValue", "Thành tiền");
        }
    }
}
