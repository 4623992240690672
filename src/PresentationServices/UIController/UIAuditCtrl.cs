/*
 * Detail controller that hands its work to UCManageAuditCtrl.
 */
namespace TVAMS.PresentationServices.UIController
{
    public class UIAuditCtrl : UIDetailCtrl
    {
        public UIAuditCtrl()
        {
            _uCCtrl = new TVAMS.BusinessServices.UCController.UCManageAuditCtrl();
        }
    }
}
