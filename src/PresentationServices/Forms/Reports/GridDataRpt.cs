// Stand-in for the missing report "GridDataRpt": previews a report form's result table under the report's name.
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.ReportController;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// The grid mode of ReportFilterFrm and AdminReportFrm: their queries already name the columns
    /// in Vietnamese, so every column of the data is shown. A list screen's In shows its rows with
    /// the columns its grid shows.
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

        internal void Execute(ListObjectsFrm frm, object rows, GridColumnCollection columns)
        {
            foreach (GridColumn column in columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                AddColumns(column.FieldName, string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption);
            }
            Title = frm.Text;
            DataSource = rows;
            ShowPreview();
        }

        private void Execute(ReportName report, DataSet ds)
        {
            Title = report.Name;
            DataSource = ds;
            ShowPreview();
        }
    }
}
