/*
 * Sets up UIListCtrl for PriorityPolicyDetailModel rows. After the base constructor runs, it sets
 * the use-case controller, sets ObjType to the model type, and names PriorityPolicyDetail.xml as
 * the search configuration file.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIPriorityPolicyDetailListCtrl: UIListCtrl
    {
        public UIPriorityPolicyDetailListCtrl() : base()
        {
            _uCCtrl = new UCManagePriorityPolicyDetailCtrl();
            ObjType = typeof(PriorityPolicyDetailModel);
            _searchConfigFile = "PriorityPolicyDetail.xml";
        }
    }
}
