/*
 * A detail controller for rules that delegates to UCManageRuleCtrl.
 */
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.UCController;


namespace TVAMS.PresentationServices.UIController
{
    class UIRuleCtrl : UIDetailCtrl
    {
        public UIRuleCtrl()
        {
            _uCCtrl = new UCManageRuleCtrl(); 
        }
    }
}
