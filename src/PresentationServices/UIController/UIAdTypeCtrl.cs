/*
 * Pairs a detail UI controller with a UCManageAdTypeCtrl business controller created on
 * construction.
 */
namespace TVAMS.PresentationServices.UIController
{
    internal class UIAdTypeCtrl : UIDetailCtrl
    {
        /// <summary>
        /// khoi tao controller
        /// </summary>
        public UIAdTypeCtrl()
            : base()
		{
            // Sets the inherited _uCCtrl field after the base constructor runs.
            _uCCtrl = new BusinessServices.UCController.UCManageAdTypeCtrl();
        }
    }
}
