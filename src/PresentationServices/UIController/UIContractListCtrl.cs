/*
 * Gives the list controller base the contract business controller, the ContractModel row type and
 * the "Contract.xml" search config file name.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIContractListCtrl : UIListCtrl
    {
        public UIContractListCtrl()
        {
            this._uCCtrl = new UCManageContractCtrl();
            this.ObjType = typeof(ContractModel);
            this._searchConfigFile = "Contract.xml";
        }
    }
}
