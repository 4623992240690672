using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    /// <summary>
    /// Detail controller whose work is done by UCManageContractSectionCtrl.
    /// </summary>
    internal class UIContractSectionCtrl : UIDetailCtrl
    {
        public UIContractSectionCtrl()
        {
            _uCCtrl = new UCManageContractSectionCtrl();
        }
    }
}
