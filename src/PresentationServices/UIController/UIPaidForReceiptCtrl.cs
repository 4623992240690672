/*
 * Sets up a detail controller whose only step is placing a UCManagePaidForReceiptCtrl in the
 * inherited _uCCtrl.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    internal class UIPaidForReceiptCtrl : UIDetailCtrl
    {
        public UIPaidForReceiptCtrl()
        {
            _uCCtrl = new UCManagePaidForReceiptCtrl(); 
        }
    }
}
