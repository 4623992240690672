/*
 * A UIDetailCtrl subclass whose constructor only sets _uCCtrl to a new UCManageJobCodeCtrl; all
 * other behavior is inherited.
 */
using TVAMS.BusinessServices.UCController;
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UIJobCodeCtrl:UIDetailCtrl
    {
        public UIJobCodeCtrl():base()
        {
            _uCCtrl = new UCManageJobCodeCtrl();
        }

    }
}
