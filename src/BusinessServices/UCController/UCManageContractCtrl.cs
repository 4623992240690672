/*
 * Connects a contract management screen to Contract in the business rule layer. Add and update
 * build a Contract from the DTO and expose its validation errors on failure, and the remaining
 * operations forward to static Contract members. GetFullCode turns a free-text search hit into the
 * combined code-and-name form from ObjectModel.ToCode.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.BusinessServices;


namespace TVAMS.BusinessServices.UCController
{
    public class UCManageContractCtrl : UCManageInfoCtrl
    {
        public UCManageContractCtrl()
        {
        }

        public override bool Update(ObjectDTO obj)
        {
            Contract objProject = new Contract(obj);
            if (objProject.Update())
            {
                return true;
            }
            else
            {
                // On failure the inherited error list is replaced by the contract's own validation
                // errors.
                _validationErrors = objProject.ValidationErrors;
                return false;
            }
        }

        public override bool Add(ObjectDTO obj)
        {
            Contract objProject = new Contract(obj);

            if (objProject.Save())
            {
                return true;
            }
            else
            {
                _validationErrors = objProject.ValidationErrors;
                return false;
            }
        }
        
        public override bool Delete(Guid SelectedID)
        {
            string msg =
                "";

            // The returned message is appended without clearing the list, so entries left by an
            // earlier failed call stay ahead of it.
            if (!TVAMS.BusinessServices.BusinessRuleServices.Contract.DeleteByID(SelectedID, ref msg))
            {
                _validationErrors.Add(msg);
                return false;
            }

            return true;
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Contract.GetContractList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Contract.GetContractByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(ContractDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Contract.GetContractByCode(objCode);  
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Contract.Search(filters);
        }

        /// <summary>
        /// Returns "" when Search finds no contract for the text; otherwise returns the found
        /// contract's Code and Name combined by ObjectModel.ToCode.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            ContractDTO con = TVAMS.BusinessServices.BusinessRuleServices.Contract.Search(txt);
            if (con != null)
                return ObjectModel.ToCode(con.Code, con.Name);
            else
                return "";
        }
    }
}
