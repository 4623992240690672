using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    /// <summary>
    /// List controller for payment terms; with ParentID set to a contract it lists the payment
    /// terms of that contract's sections (UCManagePaymentTermCtrl.GetDTOListByParentID).
    /// </summary>
    public class UIPaymentTermListCtrl : UIListCtrl
    {
        public UIPaymentTermListCtrl()
        {
            _uCCtrl = new UCManagePaymentTermCtrl();
            ObjType = typeof(PaymentTermModel);
        }
    }
}
