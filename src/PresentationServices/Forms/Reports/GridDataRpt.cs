// Stand-in for the missing report "GridDataRpt": previews a report form's result table under the report's name.
using System.Data;
using DevExpress.XtraReports.UI;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.ReportController;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// The grid mode of ReportFilterFrm and AdminReportFrm: their queries already name the columns
    /// in Vietnamese, so every column of the data is shown.
    /// </summary>
    public class GridDataRpt : XtraReport
    {
        internal void Execute(ReportFilterFrm frm, DataSet ds)
        {
            Execute(frm.CurrentReport, ds);
        }

        internal void Execute(AdminReportFrm frm, DataSet ds)
        {
            Execute(frm.CurrentReport, ds);
        }

        private void Execute(ReportName report, DataSet ds)
        {
            Title = report.Name;
            DataSource = ds;
            ShowPreview();
        }
    }
}
