/*
 * Detail UI controller built on a UCManageChanelCtrl business controller.
 */
namespace TVAMS.PresentationServices.UIController
{
    public class UIChanelCtrl : UIDetailCtrl
    {
        public UIChanelCtrl()
        {
            _uCCtrl = new TVAMS.BusinessServices.UCController.UCManageChanelCtrl();
        }
    }
}
