// Stand-in for the missing report "Bảng thống kê lịch xóa": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Deleted and cancelled spots of the month (CNPSFiltersFrm.GetThongKeLichXoa).
    /// </summary>
    public class BangThongKeLichXoa : XtraReport
    {
        public BangThongKeLichXoa()
        {
            Title = "Bảng thống kê lịch xóa";
            AddColumns(
                "NgayPS", "Ngày phát",
                "thoigian", "Thời gian",
                "TenChuongTrinh", "Chương trình",
                "PrintedName", "CUT",
                "ViTri", "Thứ tự",
                "VTUT", "VTUT",
                "MaBang", "Mã băng",
                "TenBang", "Tên băng",
                "TL", "Thời lượng",
                "GhiChu", "Lịch book",
                "isHuy", "Hủy");
        }
    }
}
