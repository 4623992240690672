/*
 * Sets up UIListCtrl for receipts by giving it a UCManageReceiptCtrl, the ReceiptModel row type
 * and the Receipt.xml search configuration name.
 */
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.UCController;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.PresentationServices.UIController
{
    public class UIReceiptListCtrl : UIListCtrl
    {
        public UIReceiptListCtrl()
        {
            _uCCtrl = new UCManageReceiptCtrl();
            ObjType = typeof(ReceiptModel);

            _searchConfigFile = "Receipt.xml";
        }
    }
}
