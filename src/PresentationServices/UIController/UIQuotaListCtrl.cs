/*
 * Configures the quota list screen: the UCManageQuotaCtrl controller, QuotaModel as the row type,
 * and "Quota.xml" as its search configuration.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace TVAMS.PresentationServices.UIController
{
    public class UIQuotaListCtrl : UIListCtrl
    {

        public UIQuotaListCtrl()
            : base()
        {
            _uCCtrl = new TVAMS.BusinessServices.UCController.UCManageQuotaCtrl();
            ObjType = typeof(TVAMS.PresentationServices.ViewObjects.QuotaModel);
            _searchConfigFile = "Quota.xml";
        }
    }
}
