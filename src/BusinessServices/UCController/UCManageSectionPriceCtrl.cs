/*
 * Serves the manage screen for section prices through the SectionPrice business object. Add and
 * Update build an instance from the DTO and take over its validation errors on failure. The other
 * operations call static SectionPrice methods.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using System.Collections.Generic;
using System;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
	public class UCManageSectionPriceCtrl : UCManageInfoCtrl
	{
		public UCManageSectionPriceCtrl()
		{
		}

		public override bool Update(ObjectDTO obj)
		{
		    var sectionPriceBO = new TVAMS.BusinessServices.BusinessRuleServices.SectionPrice(obj);
		    if (sectionPriceBO.Update())
                    return true;
                _validationErrors = sectionPriceBO.ValidationErrors;
                return false;
		}

		public override bool Add(ObjectDTO obj)
		{
		    var sectionPriceBO = new TVAMS.BusinessServices.BusinessRuleServices.SectionPrice(obj);
		    if (sectionPriceBO.Save())
                    return true;
                // Add uses Save rather than Update but reports failure in the same way.
                _validationErrors = sectionPriceBO.ValidationErrors;
                return false;
		}

		public override bool Delete(Guid SelectedID)
		{
		    // A false result from this delete adds nothing to _validationErrors, so any list the
		    // caller shows still holds earlier errors.
		    return SectionPrice.DeleteByID(SelectedID);
		}

		public override IList<ObjectDTO> GetDTOList()
		{
		    return SectionPrice.GetSectionPriceList();
		}

		public override ObjectDTO GetByID(Guid objID)
		{
		    return SectionPrice.GetSectionPriceByID(objID);                
		}
		
		public override Type GetDTOType()
		{
		    return typeof(SectionPriceDTO);
		}
		
		public override ObjectDTO GetByCode(string objCode)
		{
		    return SectionPrice.GetSectionPriceByCode(objCode);                
		}

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return SectionPrice.Search(filters);
        }

    }
}
