/*
 * A UIDetailCtrl whose constructor runs the base constructor first and then stores a
 * UCManageBlockCtrl in the inherited _uCCtrl.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataMapper;

namespace TVAMS.PresentationServices.UIController
{
    class UIBlockCtrl: UIDetailCtrl
    {
        public UIBlockCtrl()
            : base()
        {
            _uCCtrl = new UCManageBlockCtrl();
        }
    }
}
