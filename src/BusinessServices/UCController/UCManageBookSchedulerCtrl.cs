/*
 * Connects the manage-info controller to the BookScheduler business rules. Before Add or Update,
 * SetUser stamps the DTO with the ID of the logged-in user, found by the username held in
 * TVAMSContext. Failed saves copy the rule object's ValidationErrors into _validationErrors.
 * Delete, lookups and search forward to static BookScheduler methods, and GetContractID resolves a
 * contract code to its ID.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.DataTranslationServices.DT;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.BusinessObjects;
using DataTranslationServices;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.Context;
namespace TVAMS.BusinessServices.UCController
{
    public class UCManageBookSchedulerCtrl : UCManageInfoCtrl
    {
        public UCManageBookSchedulerCtrl()
        {

        }
        public override bool Update(ObjectDTO obj)
        {
            BookScheduler objBR = new BookScheduler(obj);
            SetUser(obj);
            if (objBR.Update())
            {
                return true;
            }
            _validationErrors = objBR.ValidationErrors;
            return false;

        }
        public override bool Add(ObjectDTO obj)
        {
            BookScheduler objBR = new BookScheduler(obj);
            SetUser(obj);
            if (objBR.Save())
            {
                return true;
            }
            _validationErrors = objBR.ValidationErrors;
            return false;
            
        }
        /// <summary>
        /// obj must be a BookSchedulerDTO, and the current username must resolve to a stored user,
        /// because both casts and the read of user.ID depend on it.
        /// </summary>
        private static void SetUser(ObjectDTO obj)
        {
            AppUserDTO user = (AppUserDTO)AppUser.GetUserByUserName(TVAMSContext.GetCurrentUsername());
            ((BookSchedulerDTO)obj).UserID = user.ID;
        }
        public override bool Delete(Guid SelectedID)
        {
            string msg = "";
            // On failure the message from DeleteByID is appended to _validationErrors without
            // clearing earlier entries.
            if (!TVAMS.BusinessServices.BusinessRuleServices.BookScheduler.DeleteByID(SelectedID,ref msg))
            {
                _validationErrors.Add(msg);
                return false;
            }
            return true;
        }
        public override IList<ObjectDTO> GetDTOList()
        {
            return TVAMS.BusinessServices.BusinessRuleServices.BookScheduler.GetDTOList();
        }
        public override ObjectDTO GetByID(Guid objID)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.BookScheduler.GetBookSchedulerByID(objID);
        }
        public override Type GetDTOType()
        {
            return typeof(BookSchedulerDTO);
        }
        public override ObjectDTO GetByCode(string objCode)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.BookScheduler.GetBookSchedulerByCode(objCode);
        }
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.BookScheduler.Search(filters);
        }

        /// <summary>
        /// A code with no matching contract yields Guid.Empty rather than null.
        /// </summary>
        internal Guid GetContractID(string code)
        {
            ContractDTO contract = TVAMS.BusinessServices.BusinessRuleServices.Contract.GetContractByCode(code);
            if (contract != null)
            {
                return contract.ID;
            }
            return Guid.Empty;
        }

        /// <summary>
        /// Formats the first text-search match from its Code and Name through ObjectModel.ToCode;
        /// an empty string means no match.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            BookSchedulerDTO dto = TVAMS.BusinessServices.BusinessRuleServices.BookScheduler.Search(txt);
            if (dto != null)
            {
                return ObjectModel.ToCode(dto.Code, dto.Name);
            }
            return "";
        }
    }
}
