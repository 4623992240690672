/*
 * Detail controller for resources; its only work is to give UIDetailCtrl a new
 * UCManageResourceCtrl.
 */
using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    class UIResourceCtrl : UIDetailCtrl
    {
        #region Constructors
        public UIResourceCtrl()
            : base()
        {
            this._uCCtrl = new UCManageResourceCtrl();
        }
        #endregion
    }
}
