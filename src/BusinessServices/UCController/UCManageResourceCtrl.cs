/*
 * Adapts the manage-info controller contract to resources by handing every operation to the
 * Resource business object. Add and Update wrap the incoming ObjectDTO in a new Resource instance,
 * while list, lookup by ID or code, search and delete call static Resource methods. When Add or
 * Update fails, the resource's validation messages are copied into the inherited _validationErrors
 * field for the caller to read.
 */
using System;
using System.Collections.Generic;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageResourceCtrl : UCManageInfoCtrl
    {
        public UCManageResourceCtrl()
        {
        }

        /// <summary>
        /// Returns the result of Resource.Update. Validation errors are copied only when it returns
        /// false, so a successful update leaves _validationErrors untouched.
        /// </summary>
        public override bool Update(ObjectDTO obj)
        {
            Resource resource = new Resource(obj);
            if (resource.Update())
            {
                return true;
            }
            else
            {
                _validationErrors = resource.ValidationErrors;
                return false;
            }
        }

        public override bool Add(ObjectDTO obj)
        {
            Resource resource = new Resource(obj);
            if (resource.Save())
            {
                return true;
            }
            else
            {
                _validationErrors = resource.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// Unlike Add and Update, a failed delete stores no validation errors, so the caller gets
        /// only the boolean.
        /// </summary>
        public override bool Delete(Guid SelectedID)
        {
            return Resource.DeleteByID(SelectedID);
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Resource.GetResourceList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Resource.GetResourceByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(ResourceDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return Resource.GetResourceByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Resource.Search(filters);
        }
    }
}
