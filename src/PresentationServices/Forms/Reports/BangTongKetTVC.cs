// Stand-in for the missing report "Bảng tổng kết TVC": its title and the columns it shows.
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// TVC counts by length per programme and day (CNPSFiltersFrm.GetBangTongKetTVC).
    /// </summary>
    public class BangTongKetTVC : XtraReport
    {
        /// <param name="from">First day, as the filter shows it.</param>
        /// <param name="to">Last day, as the filter shows it.</param>
        public BangTongKetTVC(string from, string to)
        {
            Title = string.Format("Bảng tổng kết TVC từ {0} đến {1}", from, to);
            AddColumns(
                "ProgramName", "Chương trình",
                "BookDate", "Ngày phát",
                "TVC10", "TVC 10s",
                "TVC15", "TVC 15s",
                "TVC30", "TVC 30s",
                "TVC45", "TVC 45s",
                "TVC60", "TVC 60s");
        }
    }
}
