/*
 * A UIDetailCtrl subclass whose constructor only sets _uCCtrl to a new UCManageForecastGRPCtrl;
 * everything else is inherited unchanged.
 */
using TVAMS.BusinessServices.UCController;
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UIForecastGRPCtrl:UIDetailCtrl
    {
        public UIForecastGRPCtrl()
            :base()
        {
            _uCCtrl = new UCManageForecastGRPCtrl();
        }
    }
}
