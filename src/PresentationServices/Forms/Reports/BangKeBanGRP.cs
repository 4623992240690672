// Stand-in for the missing report "Bảng kê bán GRP": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// GRP sold per customer, contract, month and tape (CNPSFiltersFrm.GetBangKeGRP, which names
    /// the contract CT_Code, and ReportFilterFrm.GetBangKeGRP, which names it C_Code).
    /// </summary>
    public class BangKeBanGRP : XtraReport
    {
        public BangKeBanGRP()
        {
            Title = "Bảng kê bán GRP";
            AddColumns(
                "Cus_PrintedName", "Khách hàng",
                "CT_Code", "Hợp đồng",
                "C_Code", "Hợp đồng",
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
