// Stand-in for the missing report "Phiếu bổ sung lịch phát sóng": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Supplementary spots (CNPSFiltersFrm.GetBoSungLichPhatSong).
    /// </summary>
    public class PhieuBoSungLichPhatSong : XtraReport
    {
        public PhieuBoSungLichPhatSong()
        {
            Title = "Phiếu bổ sung lịch phát sóng";
            AddColumns(
                "NgayPS", "Ngày phát",
                "SP_BroadcastTime", "Thời gian",
                "BlockName", "Chương trình",
                "CUT", "CUT",
                "SpotOrd", "Thứ tự",
                "SP_Position", "Vị trí",
                "T_Code", "Mã băng",
                "T_Name", "Tên băng",
                "T_Duration", "Thời lượng",
                "Note", "Sau băng",
                "GhiChu", "Ghi chú");
        }
    }
}
