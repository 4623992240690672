using System;
using System.Collections.Generic;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.Security;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// Converts a contract between the spot kind and the GRP kind (CType false / true): the contract
    /// and all of its sections change together.
    /// </summary>
    class UCContractConvertCtrl
    {
        internal ContractDTO GetContract(string code)
        {
            return Contract.GetContractByCode(code);
        }

        internal IList<ContractSectionDTO> GetSections(Guid contractID)
        {
            return ContractSection.GetContractSectionByContractID(contractID);
        }

        /// <summary>
        /// The contract, its sections and one audit entry on the contract commit together or roll
        /// back together.
        /// </summary>
        internal bool Convert(ContractDTO contract, bool toGRP)
        {
            bool old = contract.CType;
            IList<ContractSectionDTO> sections = GetSections(contract.ID);
            contract.CType = toGRP;
            DBAccess.BeginTrans();
            bool ok = Contract.UpdateByID(contract.ID, contract);
            for (int i = 0; ok && i < sections.Count; i++)
            {
                sections[i].CType = toGRP;
                ok = ContractSection.UpdateByID(sections[i].ID, sections[i]);
            }
            if (ok && SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Update, "Contract", contract.ID,
                string.Format("\r\nCType: {0} -> {1}", old, toGRP)))
            {
                DBAccess.CommitTrans();
                return true;
            }
            DBAccess.RollbackTrans();
            contract.CType = old;
            return false;
        }
    }
}
