// Stand-in for the missing report "Phiếu hủy lịch phát sóng": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Cancelled spots (CNPSFiltersFrm.GetPhieuHuyLichPhatSong, PrintReports.GetPhieuHuyLichPhatSong).
    /// </summary>
    public class PhieuHuyLichPhatSong : XtraReport
    {
        public PhieuHuyLichPhatSong()
        {
            Title = "Phiếu hủy lịch phát sóng";
            AddColumns(
                "NgayPS", "Ngày phát",
                "thoigian", "Thời gian",
                "TenChuongTrinh", "Chương trình",
                "PrintedName", "CUT",
                "ViTri", "Vị trí",
                "VTUT", "VTUT",
                "MaBang", "Mã băng",
                "TenBang", "Tên băng",
                "TL", "Thời lượng",
                "MaLich", "Lịch book",
                "Note", "Sau băng",
                "Ghichu", "Ghi chú");
        }
    }
}
