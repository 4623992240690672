using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMSFrameWork.Inherit_Class;
using TVAMS.PresentationServices.ViewObjects;
using TVAMSFrameWork.Util;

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
