/*
 * Customer screen controller: it keeps UIDetailCtrl's behaviour and plugs in UCManageCustomerCtrl
 * as the business controller it works through.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UICustomerCtrl : UIDetailCtrl
    {
        public UICustomerCtrl()
        {
            _uCCtrl = new UCManageCustomerCtrl();
        }
    }
}
