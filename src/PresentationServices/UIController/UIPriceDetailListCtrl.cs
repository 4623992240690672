/*
 * Sets up UIListCtrl for price details by giving it a UCManagePriceDetailCtrl, the
 * PriceDetailModel row type and the PriceDetail.xml search configuration name.
 */
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.UCController;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.PresentationServices.UIController
{
    public class UIPriceDetailListCtrl : UIListCtrl
    {
        public UIPriceDetailListCtrl()
        {
            _uCCtrl = new UCManagePriceDetailCtrl();
            ObjType = typeof(PriceDetailModel);

            _searchConfigFile = "PriceDetail.xml";
        }
    }
}
