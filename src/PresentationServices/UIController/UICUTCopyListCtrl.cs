/*
 * Sets up the list screen for CUTCopyModel objects. The constructor fills three fields inherited
 * from UIListCtrl: the use-case controller (a new UCManageCUTCopyCtrl), the model type shown in
 * the list, and the search configuration file name.
 */
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DevExpress.XtraEditors;
using TVAMS.PresentationServices.ViewObjects;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.Security;
using TVAMS.BusinessServices.UCController;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.UIController
{
    public class UICUTCopyListCtrl : UIListCtrl
    {
        public UICUTCopyListCtrl()
        {
            _uCCtrl = new UCManageCUTCopyCtrl();
            ObjType = typeof(CUTCopyModel);
            _searchConfigFile = "CUTCopy.xml";
        }
    }
}
