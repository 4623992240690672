/*
 * Forwards event-log and report requests to Eventlog.GetList and TNSReport.GetList, passing the
 * file path first and the channel code second.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.BusinessObjects;

namespace TVAMS.BusinessServices.UCController
{
	class UCEventLogCtrl
	{
	    internal IList<TNSReportModel> GetReport(string chanelCode, string filePath)
	    {
	            return TNSReport.GetList(filePath, chanelCode);
	    }

        public IList<EventlogModel> GetEventlog(string chanelCode,string filePath)
        {
        return Eventlog.GetList(filePath, chanelCode);
        }
    }
}
