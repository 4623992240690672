/*
 * Detail-screen controller for prices that only installs a new UCManagePriceCtrl as its use-case
 * controller. Unlike the list controllers, it sets no model type and no search configuration file.
 */
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DevExpress.XtraEditors;
using TVAMS.PresentationServices.ViewObjects;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessObjects;

using TVAMS.Security;
using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.UIController
{
    internal class UIPriceCtrl : UIDetailCtrl
    {
        public UIPriceCtrl()
        {
            _uCCtrl = new UCManagePriceCtrl();

        }
    }
}
