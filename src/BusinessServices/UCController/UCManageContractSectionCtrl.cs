/*
 * Adapts the manage-info controller to contract sections, delegating every operation to the
 * ContractSection business rule class. It scopes its work to the inherited ParentID when that is
 * set. With a parent, Add stamps the parent as the new section's ContractID and Search adds a
 * ContractID filter, so a screen working inside one contract only creates and finds that
 * contract's sections. With Guid.Empty both methods work unscoped. Add and Update take their
 * errors from the model, while Delete appends its message to the existing list.
 */
using System;
using System.Collections.Generic;
using TVAMS.UTIL;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageContractSectionCtrl : UCManageInfoCtrl
    {
        public UCManageContractSectionCtrl() : base() { }
        #region Update
        public override bool Update(ObjectDTO obj)
        {
            TVAMS.BusinessServices.BusinessRuleServices.ContractSection model = new TVAMS.BusinessServices.BusinessRuleServices.ContractSection(obj);
            if (model.Update()) return true;
            _validationErrors = model.ValidationErrors;
            return false;
        }
        #endregion
        #region Add
        public override bool Add(ObjectDTO obj)
        {
            // When a parent contract is set, the new section is attached to it before the model
            // validates and saves. With Guid.Empty the ContractID already on the DTO is kept. The
            // cast throws InvalidCastException if obj is not a ContractSectionDTO.
            if (ParentID != Guid.Empty)
                ((ContractSectionDTO)obj).ContractID = ParentID;

            TVAMS.BusinessServices.BusinessRuleServices.ContractSection model = new TVAMS.BusinessServices.BusinessRuleServices.ContractSection(obj);
            if (model.Save()) return true;
            // On a failed save the controller's error list becomes the model's ValidationErrors.
            _validationErrors = model.ValidationErrors;
            return false;
        }
        #endregion
        #region Delete
        public override bool Delete(Guid SelectedID)
        {
            string error = "";
            if (!TVAMS.BusinessServices.BusinessRuleServices.ContractSection.DeleteByID(SelectedID, ref error))
            {
                // The list is not cleared here, unlike the block group and price controllers, so
                // messages left from earlier failures stay ahead of this one.
                _validationErrors.Add(error);
                return false;
            }
            return true;
        }
        #endregion
        #region GetDTOList
        public override IList<ObjectDTO> GetDTOList()
        {
            return TVAMS.BusinessServices.BusinessRuleServices.ContractSection.GetContractSectionListCType();
        }
        #endregion
        #region GetByID
        public override ObjectDTO GetByID(Guid objID)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.ContractSection.GetContractSectionByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(ContractSectionDTO);
        }
        #endregion
        #region GetByCode
        public override ObjectDTO GetByCode(string objCode)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.ContractSection.GetContractSectionByCode(objCode);
        }
        #endregion
        #region GetDTOListByParentID
        /// <summary>
        /// The parameter ParentID hides the inherited field of the same name, so the lookup uses
        /// the caller's argument and not the controller's current parent.
        /// </summary>
        public override IList<ObjectDTO> GetDTOListByParentID(Guid ParentID)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.ContractSection.GetContractSectionByContract(ParentID);
        }
        #endregion
        /// <summary>
        /// Performs the same lookup as GetByID, but the result is typed as ContractSectionDTO and
        /// is reachable only inside this assembly.
        /// </summary>
        internal ContractSectionDTO GetDefaultContractSS(Guid id)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.ContractSection.GetContractSectionByID(id);
        }
        #region Search
        public override IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters)
        {
            // When a parent is set, the caller's filters are copied into a new list with a
            // ContractID = parent filter added, so the caller's list is left unchanged. For
            // example, two user filters plus a set parent send three filters on. With no parent,
            // the original list is passed through as is.
            return TVAMS.BusinessServices.BusinessRuleServices.ContractSection.Search(ParentID == Guid.Empty ? filters : new List<TVAMS.PresentationServices.Forms.SearchFilter>(filters) { new TVAMS.PresentationServices.Forms.SearchFilter("ContractID", "=", ParentID.ToString(), "") });
        }
        #endregion
        #region GetFullCode
        public override string GetFullCode(String txt)
        {
            ContractSectionDTO cs = TVAMS.BusinessServices.BusinessRuleServices.ContractSection.Search(txt);
            // A null result means no section matched, and an empty string is returned in place of
            // a formatted code.
            if (cs != null)
                return TVAMS.PresentationServices.ViewObjects.ObjectModel.ToCode(cs.Code, cs.Name);
            return "";
        }
        #endregion
    }
}
