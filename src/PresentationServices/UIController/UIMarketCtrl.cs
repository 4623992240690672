/*
 * Sets up a detail controller whose only step is placing a UCManageMarketCtrl in the inherited
 * _uCCtrl.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    internal class UIMarketCtrl : UIDetailCtrl
    {
        public UIMarketCtrl()
        {
            _uCCtrl = new UCManageMarketCtrl(); 
        }
    }
}
