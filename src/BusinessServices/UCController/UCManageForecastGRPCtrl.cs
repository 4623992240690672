/*
 * Connects a forecast GRP management screen to ForecastGRP in the business rule layer, in the same
 * shape as the other management controllers. Add and update go through a ForecastGRP built from
 * the DTO; list, lookup, search and delete forward to static ForecastGRP members.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.BusinessServices;
using BusinessObjects;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageForecastGRPCtrl : UCManageInfoCtrl
    {
        public UCManageForecastGRPCtrl()
        {
        }

        public override bool Update(ObjectDTO obj)
        {
            ForecastGRP objProject = new ForecastGRP(obj);
            if (objProject.Update())
            {
                return true;
            }
            else
            {
                // On failure the inherited error list is replaced by the forecast object's
                // validation errors, for the caller to display.
                _validationErrors = objProject.ValidationErrors;
                return false;
            }
        }

        public override bool Add(ObjectDTO obj)
        {
            ForecastGRP objProject = new ForecastGRP(obj);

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

        /// <summary>
        /// Passes DeleteByID's result straight back and records nothing in _validationErrors, so a
        /// failed delete carries no reason for the caller.
        /// </summary>
        public override bool Delete(Guid SelectedID)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.ForecastGRP.DeleteByID(SelectedID);
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return TVAMS.BusinessServices.BusinessRuleServices.ForecastGRP.GetForecastGRPList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.ForecastGRP.GetForecastGRPByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(ForecastGRPDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.ForecastGRP.GetForecastGRPByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.ForecastGRP.Search(filters);
        }

    }
}
