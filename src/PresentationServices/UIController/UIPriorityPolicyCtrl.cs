/*
 * Three controllers for priority policies: a list controller showing PriorityPolicyModel rows with
 * search settings from PriorityPolicy.xml, a detail controller backed by
 * UCManagePriorityPolicyDetailCtrl, and another detail controller backed by
 * UCManagePriorityPolicyCtrl. Each controller makes its own business-controller instance, so
 * nothing is shared between them.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.ViewObjects;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.UIController
{
    public class UIPriorityPolicyListCtrl : UIListCtrl
    {
        public UIPriorityPolicyListCtrl()
        {
            _uCCtrl = new UCManagePriorityPolicyCtrl();
            ObjType = typeof(PriorityPolicyModel);
            _searchConfigFile = "PriorityPolicy.xml";
        }
    }

    class UIPriorityPolicyDetailCtrl : UIDetailCtrl
    {
        public UIPriorityPolicyDetailCtrl()
        {
            _uCCtrl = new UCManagePriorityPolicyDetailCtrl();
        }
    }

    class UIPriorityPolicyCtrl : UIDetailCtrl
    {
        public UIPriorityPolicyCtrl()
        {
            _uCCtrl = new UCManagePriorityPolicyCtrl();
        }
    }
}
