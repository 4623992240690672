using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    /// <summary>
    /// Detail controller whose work is done by UCManageGRPCtrl.
    /// </summary>
    internal class UIGRPCtrl : UIDetailCtrl
    {
        public UIGRPCtrl()
        {
            _uCCtrl = new UCManageGRPCtrl();
        }
    }
}
