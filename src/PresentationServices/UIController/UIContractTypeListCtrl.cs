/*
 * Gives the list controller base the contract-type business controller, the ContractTypeModel row
 * type and the "ContractType.xml" search config file name.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIContractTypeListCtrl : UIListCtrl
    {
        public UIContractTypeListCtrl()
        {
            this._uCCtrl = new UCManageContractTypeCtrl();
            this.ObjType = typeof(ContractTypeModel);
            this._searchConfigFile = "ContractType.xml";
        }
    }
}
