using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    /// <summary>
    /// Detail controller whose work is done by UCManageReceiptCtrl.
    /// </summary>
    internal class UIReceiptCtrl : UIDetailCtrl
    {
        public UIReceiptCtrl()
        {
            _uCCtrl = new UCManageReceiptCtrl();
        }
    }
}
