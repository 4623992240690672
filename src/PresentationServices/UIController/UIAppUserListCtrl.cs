/*
 * Configures the generic UIListCtrl for application users by filling members it inherits; the
 * class adds no behavior beyond these constructor assignments.
 */
using System.Windows.Forms;
using TVAMS.BusinessServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.UTIL;
using DevExpress.XtraReports.UI;
using TVAMS.DataTranslationServices;

namespace TVAMS.PresentationServices.UIController
{
    public class UIAppUserListCtrl : UIListCtrl
    {
        /// <summary>
        /// Metch list view with uc
        /// </summary>
        public UIAppUserListCtrl()
            : base()
        {
            // These run after base() has finished, so they replace whatever the base constructor
            // left in the inherited members.
            _uCCtrl = new UCManageAppUserCtrl();
            ObjType = typeof(AppUserModel);
            _searchConfigFile = @"AppUser.xml";
        }
    }
}
