/*
 * Sets up the list screen for GroupModel objects. The constructor fills three fields inherited
 * from UIListCtrl: the use-case controller (a new UCManageGroupCtrl), the model type shown in the
 * list, and the search configuration file name.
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
    public class UIGroupListCtrl : UIListCtrl
    {
        public UIGroupListCtrl()
        {
            _uCCtrl = new UCManageGroupCtrl();
            ObjType = typeof(GroupModel);
            _searchConfigFile = "Group.xml";
        }
    }
}
