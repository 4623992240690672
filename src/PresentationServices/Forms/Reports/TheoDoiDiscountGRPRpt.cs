// Stand-in for the missing report "Theo dõi discount GRP": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// GRP value and discounts per customer, contract and month (ReportFilterFrm.GetTheoDoiDiscountGRP).
    /// </summary>
    public class TheoDoiDiscountGRPRpt : XtraReport
    {
        public TheoDoiDiscountGRPRpt()
        {
            Title = "Theo dõi discount GRP";
            AddColumns(
                "Cus_PrintedName", "Khách hàng",
                "Cus_Address", "Địa chỉ",
                "Cus_Phone", "Điện thoại",
                "Cus_Fax", "Fax",
                "C_Code", "Hợp đồng",
                "CS_Code", "Điều khoản",
                "Year", "Năm",
                "Month", "Tháng",
                "Value", "Giá trị",
                "CS_Discount", "Chiết khấu",
                "CS_BonusDiscount", "Chiết khấu thưởng");
        }
    }
}
