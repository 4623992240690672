/*
 * Declares an empty class that holds no state and does nothing.
 */
using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.ReportController.Reports
{
    class Report
    {
        public Report()
        {
        }
    }
}
