// Stand-in for the missing report "Thông tin hợp đồng đài" (LichPhatSongThang2): its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Spots of a contract grouped by day, time and position (CNPSFiltersFrm.GetLichPhatSongThang2).
    /// </summary>
    public class LichPhatSongThang2 : XtraReport
    {
        public LichPhatSongThang2()
        {
            Title = "Thông tin hợp đồng đài";
            AddColumns(
                "C_Code", "Hợp đồng",
                "Cus_Name", "Khách hàng",
                "ChannelName", "Kênh",
                "BS_Code", "Lịch book",
                "SP_BookDate", "Ngày phát",
                "BroadcastTime", "Giờ phát",
                "T_Code", "Mã băng",
                "T_Name", "Tên băng",
                "T_Duration", "Tổng thời lượng",
                "SP_Position", "Vị trí",
                "SpotCount", "Số spot",
                "CS_Discount", "Chiết khấu");
        }
    }
}
