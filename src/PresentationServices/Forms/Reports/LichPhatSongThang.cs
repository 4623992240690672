// Stand-in for the missing report "Lịch phát sóng tháng": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// One row per spot of the month (CNPSFiltersFrm.GetLichPhatSongThang).
    /// </summary>
    public class LichPhatSongThang : XtraReport
    {
        public LichPhatSongThang()
        {
            Title = "Lịch phát sóng tháng";
            AddColumns(
                "SP_BookDate", "Ngày phát",
                "BroadcastTime", "Giờ phát",
                "SubBlockName", "Chương trình",
                "C_Code", "Hợp đồng",
                "Cus_Name", "Khách hàng",
                "ChannelName", "Kênh",
                "T_Code", "Mã băng",
                "T_Name", "Tên băng",
                "T_Duration", "Thời lượng",
                "SpotPosition", "Vị trí",
                "GrossAmount", "Đơn giá",
                "CS_Discount", "Chiết khấu",
                "NetAmount", "Giá NET",
                "BS_Code", "Lịch book",
                "SP_Note", "Ghi chú");
        }
    }
}
