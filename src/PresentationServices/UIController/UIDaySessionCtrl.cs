/*
 * Detail controller for day sessions, backed by UCManageDaySessionCtrl.
 */
using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    class UIDaySessionCtrl : UIDetailCtrl
    {
        public UIDaySessionCtrl()
        {
            _uCCtrl = new UCManageDaySessionCtrl();
        }
    }
}
