/*
 * A UIDetailCtrl that, after the base constructor runs, sets the inherited _uCCtrl to a new
 * UCManagePriceDetailCtrl.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataMapper;

namespace TVAMS.PresentationServices.UIController
{
    class UIPriceDetailCtrl: UIDetailCtrl
    {
        public UIPriceDetailCtrl()
            : base()
        {
            _uCCtrl = new UCManagePriceDetailCtrl();
        }
    }
}
