/*
 * Configures the shared list controller for rules: UCManageRuleCtrl does the business work, rows
 * are typed as RuleModel, and Rule.xml is set as _searchConfigFile.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIRuleListCtrl : UIListCtrl
    {
        public UIRuleListCtrl()
        {
            this._uCCtrl = new UCManageRuleCtrl();
            this.ObjType = typeof(RuleModel);
            this._searchConfigFile = "Rule.xml";
        }
    }
}
