using System;
using System.Collections.Generic;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// To get user control Manage information for the ContractType
    /// </summary>
    public class UCManageContractTypeCtrl : UCManageInfoCtrl
    {

        /// <summary>
        /// init class
        /// </summary>
        public UCManageContractTypeCtrl() { }

        /// <summary>
        /// A contract type (current contract type) is being updated
        /// </summary>
        /// <param name="obj">Object data transfering class contain ContractType information</param>
        /// <returns></returns>
        public override bool Update(ObjectDTO obj)
        {
            // Errors from a failed update replace the controller's list.
            ContractType contracttype = new ContractType(obj);
            if (contracttype.Update()) { return true; }
            else
            {
                _validationErrors = contracttype.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A contract type (current contract type) is being added
        /// </summary>
        /// <param name="obj">Object data transfering class contain ContractType information</param>
        /// <returns></returns>
        public override bool Add(ObjectDTO obj)
        {
            ContractType contractType = new ContractType(obj);
            // Save is the insert path; its validation errors are passed back on failure.
            if(contractType.Save())
            { return true; }
            else
            {
                _validationErrors = contractType.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// A contract type (current contract type) is being deleted
        /// </summary>
        /// <param name="SelectedID">ID to delete</param>
        /// <returns></returns>
        public override bool Delete(Guid SelectedID)
        {
            string strError = "";
            // strError carries the reason for a refused delete.
            if (!ContractType.DeleteByID(SelectedID, ref strError))
            {
                // Cleared first so only this delete's message is shown.
                _validationErrors.Clear();
                _validationErrors.Add(strError);
                return false;
            }            
            return true;
        }

        /// <summary>
        /// Get list of contract types
        /// </summary>
        /// <returns>List object data transfering class contain ObjectDTO information</returns>
        public override IList<ObjectDTO> GetDTOList()
        {            
            return ContractType.GetContractTypeList();
        }
        /// <summary>
        /// Load data of the object
        /// </summary>
        /// <param name="objID">the object ID</param>
        /// <returns>Object data transfering class contain ContractType information</returns>
        public override ObjectDTO GetByID(Guid objID)
        {
            return ContractType.GetContractTypeByID(objID);
        }

        /// <summary>
        /// Get class of excel data transfering object
        /// </summary>
        /// <returns>Type class</returns>
        public override Type GetDTOType()
        {
            return typeof(ContractTypeDTO);
        }
        
        /// <summary>
        /// Load data of the object
        /// </summary>
        /// <param name="objCode">the object Code</param>
        public override ObjectDTO GetByCode(string objCode)
        {
            // Lookup by code, used when only the code is known, e.g. on import.
            return ContractType.GetContractTypeByCode(objCode);
        }
        /// <summary>
        /// Search by string condition
        /// </summary>
        /// <param name="strValue">供SEARCH使用的字符串条件</param>
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return ContractType.Search(filters);
        }

        /// <summary>
        /// Gets the full code of the child objects with the specified code or name.
        /// </summary>
        /// <param name="txt">Any code or name.</param>
        /// <returns></returns>
        public override string GetFullCode(string txt)
        {
            // Matches one contract type by code or name text; null gives "".
            ContractTypeDTO dto = ContractType.Search(txt);
            // Full code combines code and name via ObjectModel.ToCode.
            return dto == null ? "" : ObjectModel.ToCode(dto.Code, dto.Name);
        }
    }
}
