/*
 * Configures the generic UIListCtrl for audit records by setting the inherited controller, model
 * type and search config file; there is no other behavior.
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
    public class UIAuditListCtrl : UIListCtrl
    {
        /// <summary>
        /// Metch list view with uc
        /// </summary>
        public UIAuditListCtrl()
            : base()
        {
            // Assigned after base() returns, so these values override anything the base
            // constructor put in these members.
            _uCCtrl = new UCManageAuditCtrl();
            ObjType = typeof(AuditModel);
            _searchConfigFile = @"Audit.xml";
        }
    }
}
