using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    /// <summary>
    /// Detail controller whose work is done by UCManageQuotaCtrl.
    /// </summary>
    internal class UIQuotaCtrl : UIDetailCtrl
    {
        public UIQuotaCtrl()
        {
            _uCCtrl = new UCManageQuotaCtrl();
        }
    }
}
