/*
 * Sets up a list controller over PromotionModel objects, backed by UCManagePromotionCtrl, with
 * search configuration named Promotion.xml.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIPromotionListCtrl : UIListCtrl
    {
        public UIPromotionListCtrl()
        {
            _uCCtrl = new UCManagePromotionCtrl();
            ObjType = typeof(PromotionModel);
            _searchConfigFile = "Promotion.xml";
        }
    }
}
