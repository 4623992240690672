/*
 * Adapts the Group business object to the UCManageInfoCtrl contract. Add and Update build a Group
 * from the DTO and, when it fails, expose its validation errors. Delete reports the message
 * returned by Group.DeleteByID. Listing, lookup by ID or code, and search are passed to Group's
 * static methods.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageGroupCtrl : UCManageInfoCtrl
    {

        public UCManageGroupCtrl()
        { }

        public override bool Update(ObjectDTO obj)
        {
            Group group = new Group(obj);
            if (group.Update())
            {
                return true;
            }
            // The controller's errors are replaced by the failed Group's own list, not merged with
            // it.
            _validationErrors = group.ValidationErrors;
            return false;
        }

        public override bool Add(ObjectDTO obj)
        {
            Group group = new Group(obj);
            if (group.Save())
            {
                return true;
            }
            _validationErrors = group.ValidationErrors;
            return false;
        }

        public override bool Delete(Guid SelectedID)
        {
            string msg = "";
            if (!Group.DeleteByID(SelectedID, ref msg))
            {
                // Cleared first, so after a refused delete the list holds only the message
                // returned by DeleteByID.
                _validationErrors.Clear(); 
                _validationErrors.Add(msg);
                return false;
            }
            return true;
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Group.GetGroupList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Group.GetGroupByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(GroupDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return Group.GetGroupByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Group.Search(filters);
        }
    }
}
