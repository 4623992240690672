/*
 * List controller for paid-for receipts. The constructor sets the inherited settings:
 * UCManagePaidForReceiptCtrl as the business controller, PaidForReceiptModel as the object type,
 * and PaidForReceipt.xml as the search configuration file.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIPaidForReceiptListCtrl : UIListCtrl
    {
        public UIPaidForReceiptListCtrl()
        {
            this._uCCtrl = new UCManagePaidForReceiptCtrl();
            this.ObjType = typeof(PaidForReceiptModel);
            this._searchConfigFile = "PaidForReceipt.xml";
        }
    }
}
