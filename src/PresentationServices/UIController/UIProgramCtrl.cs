/*
 * A UIDetailCtrl subclass whose constructor only sets _uCCtrl to a new UCManageProgramCtrl; all
 * other behavior is inherited.
 */
using TVAMS.BusinessServices.UCController;
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UIProgramCtrl:UIDetailCtrl
    {
        public UIProgramCtrl():base()
        {
            _uCCtrl = new UCManageProgramCtrl();
        }
    }
}
