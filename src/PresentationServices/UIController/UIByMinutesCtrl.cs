/*
 * Detail UI controller built on a UCManageByMinutesCtrl business controller.
 */
namespace TVAMS.PresentationServices.UIController
{
    internal class UIByMinutesCtrl : UIDetailCtrl
    {
        public UIByMinutesCtrl()
        {
            _uCCtrl = new TVAMS.BusinessServices.UCController.UCManageByMinutesCtrl();
        }
    }
}
