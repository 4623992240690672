/*
 * Detail UI controller built on a UCManageSectionPriceCtrl business controller.
 */
namespace TVAMS.PresentationServices.UIController
{
    internal class UISectionPriceCtrl : UIDetailCtrl
    {
        public UISectionPriceCtrl()
        {
            _uCCtrl = new TVAMS.BusinessServices.UCController.UCManageSectionPriceCtrl();
        }
    }
}
