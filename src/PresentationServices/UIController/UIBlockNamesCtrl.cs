/*
 * Detail controller for block names, backed by its own UCManageBlockNamesCtrl instance.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UIBlockNamesCtrl : UIDetailCtrl
    {
        public UIBlockNamesCtrl()
        {
            _uCCtrl = new UCManageBlockNamesCtrl();
        }


    }
}
