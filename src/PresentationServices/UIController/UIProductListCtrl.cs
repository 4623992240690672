/*
 * Gives the list controller base the product business controller, the ProductModel row type and
 * the "Product.xml" search config file name.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIProductListCtrl : UIListCtrl
    {
        public UIProductListCtrl()
        {
            this._uCCtrl = new UCManageProductCtrl();
            this.ObjType = typeof(ProductModel);
            this._searchConfigFile = "Product.xml";
        }
    }
}
