/*
 * Sets up the list screen for ForecastGRPModel objects. The constructor fills three fields
 * inherited from UIListCtrl: the use-case controller (a new UCManageForecastGRPCtrl), the model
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
    public class UIForecastGRPListCtrl : UIListCtrl
    {
        public UIForecastGRPListCtrl()
        {
            _uCCtrl = new UCManageForecastGRPCtrl();
            ObjType = typeof(ForecastGRPModel);
            _searchConfigFile = "ForecastGRP.xml";
        }
    }
}
