/*
 * Sets up UIListCtrl for ProductCategoryModel rows. After the base constructor runs, it sets the
 * use-case controller, sets ObjType to the model type, and names ProductCategory.xml as the search
 * configuration file.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIProductCategoryListCtrl : UIListCtrl
    {
        public UIProductCategoryListCtrl()
            : base()
        {
            _uCCtrl = new UCManageProductCategoryCtrl();
            ObjType = typeof(ProductCategoryModel);
            _searchConfigFile = "ProductCategory.xml";
        }
    }
}
