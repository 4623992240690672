/*
 * Detail UI controller built on a UCManageBlockGroupCtrl business controller.
 */
namespace TVAMS.PresentationServices.UIController
{
    internal class UIBlockGroupCtrl : UIDetailCtrl
    {
        public UIBlockGroupCtrl()
        {
            _uCCtrl = new TVAMS.BusinessServices.UCController.UCManageBlockGroupCtrl();
        }
    }
}
