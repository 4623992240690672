using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    /// <summary>
    /// Detail controller whose work is done by UCManageGroupCtrl.
    /// </summary>
    internal class UIGroupCtrl : UIDetailCtrl
    {
        public UIGroupCtrl()
        {
            _uCCtrl = new UCManageGroupCtrl();
        }
    }
}
