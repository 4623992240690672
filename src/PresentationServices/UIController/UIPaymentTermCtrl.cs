/*
 * A UIDetailCtrl subclass whose constructor only sets _uCCtrl to a new UCManagePaymentTermCtrl;
 * everything else is inherited unchanged.
 */
using TVAMS.BusinessServices.UCController;
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UIPaymentTermCtrl:UIDetailCtrl
    {
        public UIPaymentTermCtrl()
            : base()
        {
            _uCCtrl = new UCManagePaymentTermCtrl();
        }
    }
}
