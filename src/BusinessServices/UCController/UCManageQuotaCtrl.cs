/*
 * Connects the generic manage-info controller to Quota records, delegating each operation to the
 * Quota business object or its static lookups. When a save or update fails, it copies that
 * object's ValidationErrors into the inherited _validationErrors. GetFullCode turns free text into
 * the display code built from a matching quota's Code and Name.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageQuotaCtrl : UCManageInfoCtrl
    {
        #region Overwrite methods

        public override bool Update(ObjectDTO obj)
        {
            Quota expen = new Quota(obj);

            if (expen.Update())
                return true;

            _validationErrors = expen.ValidationErrors;
            return false;
        }
        public override bool Add(ObjectDTO obj)
        {
            Quota exp = new Quota(obj);

            // Add always inserts. No lookup by ID is made first, so an existing ID is not turned
            // into an update as it is for GRP.
            if (exp.Save())
                return true;
            _validationErrors = exp.ValidationErrors;
            return false;
        }
        public override bool Delete(Guid SelectedID)
        {
            return Quota.DeleteByID(SelectedID);
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Quota.GetQuotaList();
        }
        public override ObjectDTO GetByID(Guid objID)
        {
            return Quota.GetQuotaByID(objID);
        }
        public override Type GetDTOType()
        {
            return typeof(QuotaDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return Quota.GetQuotaByCode(objCode);
        }
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Quota.Search(filters);
        }
        public override string GetFullCode(string txt)
        {
            QuotaDTO rf = Quota.Search(txt);
            // No match yields an empty string rather than null, so the result can be assigned to a
            // text field directly.
            if (rf != null)
                return PresentationServices.ViewObjects.ObjectModel.ToCode(rf.Code, rf.Name);
            else
                return "";
        }
        #endregion
    }
}
