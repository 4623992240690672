/*
 * Sets up UIListCtrl for day sessions by giving it a UCManageDaySessionCtrl, the DaySessionModel
 * row type and the DaySession.xml search configuration name; the class is internal to its
 * assembly.
 */
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.UCController;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.PresentationServices.UIController
{
    class UIDaySessionListCtrl : UIListCtrl
    {
        public UIDaySessionListCtrl()
        {
            _uCCtrl = new UCManageDaySessionCtrl();
            ObjType = typeof(DaySessionModel);

            _searchConfigFile = "DaySession.xml";
        }
    }
}
