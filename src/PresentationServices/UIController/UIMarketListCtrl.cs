/*
 * List controller for markets. It sets the inherited list settings: UCManageMarketCtrl as the
 * business controller, MarketModel as the object type, and Market.xml as the search configuration
 * file.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIMarketListCtrl : UIListCtrl
    {
        public UIMarketListCtrl()
        {
            this._uCCtrl = new UCManageMarketCtrl();
            this.ObjType = typeof(MarketModel);
            this._searchConfigFile = "Market.xml";
        }
    }
}
