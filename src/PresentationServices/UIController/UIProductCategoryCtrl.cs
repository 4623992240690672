/*
 * Detail controller for product categories, backed by UCManageProductCategoryCtrl.
 */
using System.Windows.Forms;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UIProductCategoryCtrl : UIDetailCtrl
    {
        public UIProductCategoryCtrl()
        {
            _uCCtrl = new UCManageProductCategoryCtrl();
        }

    }
}
