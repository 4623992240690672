/*
 * Adapts the Audit business object to the UCManageInfoCtrl contract. Add and Update build an Audit
 * from the DTO and, when it fails, expose that object's validation errors. Delete reports the
 * message returned by Audit.DeleteByID instead. Listing, lookup by ID and search go straight to
 * Audit's static methods.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageAuditCtrl : UCManageInfoCtrl
    {
        public UCManageAuditCtrl()
        { }

        public override bool Update(ObjectDTO obj)
        {
            Audit group = new Audit(obj);
            if (group.Update())
            {
                return true;
            }
            // Replaces the controller's error list with the failed object's own list, so only
            // errors from this call are shown.
            _validationErrors = group.ValidationErrors;
            return false;
        }

        public override bool Add(ObjectDTO obj)
        {
            Audit group = new Audit(obj);
            if (group.Save())
            {
                return true;
            }
            _validationErrors = group.ValidationErrors;
            return false;
        }

        public override bool Delete(Guid SelectedID)
        {
            string msg="";
            if (!Audit.DeleteByID(SelectedID, ref msg))
            {
                ValidationErrors.Clear();
                // The list is cleared first, so the refusal reason from DeleteByID is the only
                // error left.
                ValidationErrors.Add(msg);
                return false;
            }
            return true;            
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Audit.GetAuditList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Audit.GetAuditByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(AuditDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            // Audits have no code lookup, so callers get NotSupportedException instead of null.
            throw new NotSupportedException();
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Audit.Search(filters);
        }

        public IList<AuditDTO> GetAuditOfObj(Guid objID)
        {
            return Audit.GetAuditOfObj(objID);
        }
    }
}
