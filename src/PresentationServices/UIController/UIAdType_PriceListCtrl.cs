/*
 * Sets up UIListCtrl for ad-type prices by giving it a UCManageAdType_PriceCtrl, the
 * AdType_PriceModel row type and the AdType_Price.xml search configuration name.
 */
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.UCController;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.PresentationServices.UIController
{
    public class UIAdType_PriceListCtrl: UIListCtrl
    {
        public UIAdType_PriceListCtrl()
        {
            _uCCtrl = new UCManageAdType_PriceCtrl();
            ObjType = typeof(AdType_PriceModel);

            _searchConfigFile = "AdType_Price.xml";
        }
    }
}
