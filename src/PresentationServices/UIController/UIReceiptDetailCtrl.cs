/*
 * Specializes UIDetailCtrl for receipt details and is visible only inside its assembly; after the
 * base constructor runs, it replaces the inherited use-case controller with a
 * UCManageReceiptDetailCtrl.
 */
using TVAMS.PresentationServices.ViewObjects;
using System.Windows.Forms;
using TVAMS.UTIL;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices;
using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    class UIReceiptDetailCtrl : UIDetailCtrl
    {
        public UIReceiptDetailCtrl() : base()
        {
            _uCCtrl = new UCManageReceiptDetailCtrl();
        }
    }
}
