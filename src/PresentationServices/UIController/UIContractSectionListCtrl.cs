/*
 * A list controller for contract sections that joins the contract-section use-case controller with
 * the ContractSectionModel view type.
 */
using TVAMS.BusinessServices;
using TVAMS.BusinessServices.UCController;
using TVAMS.UTIL;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataMapper;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.DataTranslationServices.DT;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms.ListFrms;

namespace TVAMS.PresentationServices.UIController
{
    /// <summary>
    /// Controller for UIContractSectionListCtrl
    /// </summary>
    public class UIContractSectionListCtrl : UIListCtrl
    {
        /// <summary>
        /// Constructor for UIContractSectionListCtrl
        /// </summary>
        public UIContractSectionListCtrl()
        {
            this._uCCtrl = new UCManageContractSectionCtrl();

            this.ObjType = typeof(ContractSectionModel);

            // Names the search configuration this controller uses for contract-section searches.
            this._searchConfigFile = "ContractSection.xml";
        }
    }
}
