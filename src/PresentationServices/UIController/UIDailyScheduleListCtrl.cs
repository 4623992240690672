/*
 * Sets up the generic list controller for daily schedules: it pairs the list with
 * UCManageDailyScheduleCtrl, uses DailyScheduleModel as the row type and names DailySchedule.xml
 * as its search configuration file.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.PresentationServices.UIController
{
    public class UIDailyScheduleListCtrl : UIListCtrl
    {
        #region Constructors
        public UIDailyScheduleListCtrl(): base()
        {
            this._uCCtrl = new UCManageDailyScheduleCtrl();
            this.ObjType = typeof(DailyScheduleModel);
            _searchConfigFile = "DailySchedule.xml";
        }
        #endregion
    }
}
