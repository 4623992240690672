namespace TVAMS.PresentationServices.UIController
{
    public class UIPromotionCtrl : UIDetailCtrl
    {
        public UIPromotionCtrl()
        {
            _uCCtrl = new TVAMS.BusinessServices.UCController.UCManagePromotionCtrl();
        }
    }
}
