/*
 * Sets up UIListCtrl for targets with a UCManageTargetCtrl, the TargetModel row type and the
 * Target.xml search configuration name.
 */
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.UCController;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.PresentationServices.UIController
{
    public class UITargetListCtrl: UIListCtrl
    {
        public UITargetListCtrl()
        {
            _uCCtrl = new UCManageTargetCtrl();
            ObjType = typeof(TargetModel);

            _searchConfigFile = "Target.xml";
        }
    }
}
