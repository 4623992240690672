/*
 * Adapts the generic manage-info controller to GRP records. Each override either wraps the
 * incoming DTO in a GRP business object or calls a static GRP method. When a write fails, it
 * copies that object's ValidationErrors into the inherited _validationErrors so the caller can
 * show them. Add differs from Update by first looking the ID up, so adding a record whose ID is
 * already stored updates it instead of inserting it.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageGRPCtrl : UCManageInfoCtrl
    {
        #region Overwrite methods

        public override bool Update(ObjectDTO obj)
        {
            GRP grp = new GRP(obj);

            if (grp.Update())
                return true;

            // This is set only on failure, so a successful update leaves whatever was already in
            // _validationErrors untouched.
            _validationErrors = grp.ValidationErrors;
            return false;
        }
        public override bool Add(ObjectDTO obj)
        {
            // The wrapper is built before the lookup so that either branch can reuse it and read
            // its ValidationErrors.
            GRP grp = new GRP(obj);
            // Check whether a GRP with this id already exists; if yes update it else add
            GRPDTO dto = GRP.GetGRPByID(((GRPDTO)obj).ID);
            // The cast above throws InvalidCastException when obj is not a GRPDTO. A non-null
            // result means the ID is already stored, so the record goes through Update; null sends
            // it to Save as a new row.
            if (dto != null)
            {
                // If we have the id, then update it
                if (grp.Update())
                    return true;

                _validationErrors = grp.ValidationErrors;
                return false;
            }
            else
            {

                // Add a new one
                if (grp.Save())
                    return true;
                _validationErrors = grp.ValidationErrors;
                return false;
            }
        }
        public override bool Delete(Guid SelectedID)
        {
            return GRP.DeleteByID(SelectedID);
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return GRP.GetGRPList();
        }
        public override ObjectDTO GetByID(Guid objID)
        {
            return GRP.GetGRPByID(objID);
        }
        public override Type GetDTOType()
        {
            return typeof(GRPDTO);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return GRP.Search(filters);
        }
        #endregion
    }
}
