/*
 * A second controller over the same BookScheduler rules. It differs from UCManageBookSchedulerCtrl
 * in its list and filter search, which go through GetQuangBaDTOList and SearchQuangBa. Add and
 * Update pass the DTO to BookScheduler without setting its UserID, and failed saves copy the rule
 * object's ValidationErrors into _validationErrors. Lookup by ID or code and GetFullCode use the
 * general BookScheduler methods.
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
namespace TVAMS.BusinessServices.UCController
{
    public class UCManageBookSchedulerQuangBaCtrl : UCManageInfoCtrl
    {
        public UCManageBookSchedulerQuangBaCtrl()
        {

        }
        public override bool Update(ObjectDTO obj)
        {
            BookScheduler objBR = new BookScheduler(obj);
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
            if (objBR.Save())
            {
                return true;
            }
            _validationErrors = objBR.ValidationErrors;
            return false;
            
        }
        public override bool Delete(Guid SelectedID)
        {
            string msg = "";
            // A failed delete appends DeleteByID's message to _validationErrors without clearing
            // it first.
            if (!TVAMS.BusinessServices.BusinessRuleServices.BookScheduler.DeleteByID(SelectedID,ref msg))
            {
                _validationErrors.Add(msg);
                return false;
            }
            return true;
        }
        public override IList<ObjectDTO> GetDTOList()
        {
            return TVAMS.BusinessServices.BusinessRuleServices.BookScheduler.GetQuangBaDTOList();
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
            return TVAMS.BusinessServices.BusinessRuleServices.BookScheduler.SearchQuangBa(filters);
        }

        /// <summary>
        /// Uses the general BookScheduler.Search rather than the QuangBa one, and returns the first
        /// match formatted from its Code and Name, or an empty string.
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
