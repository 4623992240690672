namespace TVAMS.PresentationServices.UIController
{
    public class UIPromotionCtrl : UIDetailCtrl
    {
        public UIPromotionCtrl()
        {
            _uCCtrl = new TVAMS.BusinessServices.UCController.UCManagePromotionCtrl();
        }

        /// <summary>
        /// The same controller, typed for the promotion's programmes and contract sections.
        /// </summary>
        internal TVAMS.BusinessServices.UCController.UCManagePromotionCtrl UCCtrl
        {
            get { return (TVAMS.BusinessServices.UCController.UCManagePromotionCtrl)_uCCtrl; }
        }
    }
}
