using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    /// <summary>
    /// Detail controller whose work is done by UCManageTape_CustomerCtrl.
    /// </summary>
    internal class UITape_CustomerCtrl : UIDetailCtrl
    {
        public UITape_CustomerCtrl()
        {
            _uCCtrl = new UCManageTape_CustomerCtrl();
        }
    }
}
