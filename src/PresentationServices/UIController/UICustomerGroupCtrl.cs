/*
 * A UIDetailCtrl subclass whose constructor only sets _uCCtrl to a new UCManageCustomerGroupCtrl;
 * everything else is inherited unchanged.
 */
using TVAMS.BusinessServices.UCController;
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UICustomerGroupCtrl: UIDetailCtrl
    {
        public UICustomerGroupCtrl()
            : base()
        {
            _uCCtrl = new UCManageCustomerGroupCtrl();   
        }
    }
}
