/*
 * Detail UI controller built on a UCManageTargetCtrl business controller.
 */
namespace TVAMS.PresentationServices.UIController
{
    internal class UITargetCtrl : UIDetailCtrl
    {
        public UITargetCtrl()
        {
            _uCCtrl = new TVAMS.BusinessServices.UCController.UCManageTargetCtrl();
        }
    }
}
