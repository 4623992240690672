/*
 * Connects the generic manage-info controller to the AdType business rules. Add and Update wrap
 * the incoming DTO in an AdType. When saving fails, they copy that object's ValidationErrors into
 * _validationErrors for the caller to show. Every other operation forwards to a static AdType
 * method.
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

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageAdTypeCtrl : UCManageInfoCtrl
    {
        public UCManageAdTypeCtrl()
        {

        }
        public override bool Update(ObjectDTO obj)
        {
            AdType objBR = new AdType(obj);
            if (objBR.Update())
            {
                return true;
            }
            // Errors are taken from the rule object only on failure; a successful save leaves
            // _validationErrors as it was.
            _validationErrors = objBR.ValidationErrors;
            return false;

        }
        public override bool Add(ObjectDTO obj)
        {
            AdType objBR = new AdType(obj);
            if (objBR.Save())
            {
                return true;
            }
            _validationErrors = objBR.ValidationErrors;
            return false;
            
        }
        public override bool Delete(Guid SelectedID)
        {
            // The delete result is returned as is, and nothing is added to _validationErrors on
            // failure.
            return TVAMS.BusinessServices.BusinessRuleServices.AdType.DeleteByID(SelectedID);
        }
        public override IList<ObjectDTO> GetDTOList()
        {
            return TVAMS.BusinessServices.BusinessRuleServices.AdType.GetAdTypeList();
        }
        public override ObjectDTO GetByID(Guid objID)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.AdType.GetAdTypeByID(objID);
        }
        public override Type GetDTOType()
        {
            return typeof(AdTypeDTO);
        }
        public override ObjectDTO GetByCode(string objCode)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.AdType.GetAdTypeByCode(objCode);
        }
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.AdType.Search(filters);
        }

        /// <summary>
        /// Turns free text into a display code: ObjectModel.ToCode formats the first AdType the
        /// search returns from its Code and Name, and an empty string means nothing matched.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            AdTypeDTO dto = TVAMS.BusinessServices.BusinessRuleServices.AdType.Search(txt);
            if (dto != null)
            {
                return TVAMS.PresentationServices.ViewObjects.ObjectModel.ToCode(dto.Code, dto.Name);
            }
            return "";
        }
    }
}
