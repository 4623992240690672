/*
 * Gives the list controller base the customer business controller, the CustomerModel row type and
 * the "Customer.xml" search config file name.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UICustomerListCtrl : UIListCtrl
    {
        public UICustomerListCtrl()
        {
            this._uCCtrl = new UCManageCustomerCtrl();
            this.ObjType = typeof(CustomerModel);
            this._searchConfigFile = "Customer.xml";
        }
    }
}
