/*
 * Detail controller for contracts. Its only work is to create a UCManageContractCtrl and store it
 * in the inherited _uCCtrl field.
 */
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UIContractCtrl : UIDetailCtrl
    {
        public UIContractCtrl()
        {
            this._uCCtrl = new UCManageContractCtrl();
        }
    }
}
