/*
 * Sets up the list screen for Tape_CustomerModel objects. The constructor fills three fields
 * inherited from UIListCtrl: the use-case controller (a new UCManageTape_CustomerCtrl), the model
 * type listed, and the name of the search configuration file.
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
    public class UITape_CustomerListCtrl : UIListCtrl
    {
        public UITape_CustomerListCtrl() {
            _uCCtrl = new UCManageTape_CustomerCtrl();
            ObjType = typeof(Tape_CustomerModel);
            _searchConfigFile = "Tape_Customer.xml";
        }
    }
}
