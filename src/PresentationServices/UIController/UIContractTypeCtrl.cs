/*
 * A UIDetailCtrl that, after the base constructor runs, sets the inherited _uCCtrl to a new
 * UCManageContractTypeCtrl.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataMapper;

namespace TVAMS.PresentationServices.UIController
{
    class UIContractTypeCtrl : UIDetailCtrl
    {
        public UIContractTypeCtrl()
            : base()
        {
            _uCCtrl = new UCManageContractTypeCtrl();
        }
    }
}
