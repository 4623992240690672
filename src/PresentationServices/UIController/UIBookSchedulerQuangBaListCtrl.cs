/*
 * Sets up a list controller over BookSchedulerModel objects, backed by
 * UCManageBookSchedulerQuangBaCtrl, with search configuration named BookScheduler.xml.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIBookSchedulerQuangBaListCtrl : UIListCtrl
    {
        public UIBookSchedulerQuangBaListCtrl()
        {
            _uCCtrl = new UCManageBookSchedulerQuangBaCtrl();
            ObjType = typeof(BookSchedulerModel);
            _searchConfigFile = "BookScheduler.xml";
        }
    }
}
