/*
 * Declares the base controller that management screens call. Subclasses implement add, update,
 * delete and lookup by ID over ObjectDTO for one entity type, report which DTO type they handle,
 * and leave failure messages in a shared error list. Optional operations such as search, code
 * lookup, child lists and full codes have defaults that return empty lists, null or "". Two
 * internal helpers add or remove a user's membership in a group.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.BusinessServices.UCController
{
   public abstract class UCManageInfoCtrl
   {

        /// <summary>
        /// Subclasses replace this list with a business object's error list after a failed save. A
        /// later successful call does not clear it, so it can still hold errors from an earlier
        /// failure.
        /// </summary>
        protected IList<string> _validationErrors = new List<string>();
        /// <summary>
        /// Gets all validation errors that occurred while trying to save the business object.
        /// </summary>
        public IList<string> ValidationErrors
        {
            get { return _validationErrors; }
        }
        public abstract bool Update(ObjectDTO obj);
        public abstract bool Add(ObjectDTO objectDTO);
        public abstract IList<ObjectDTO> GetDTOList();
        public abstract bool Delete(Guid SelectedID);
        public abstract ObjectDTO GetByID(Guid objID);

        public System.Guid ParentID { get; set; }

        public virtual IList<ObjectDTO> Search(ObjectDTO searchObj)
        {
            return new List<ObjectDTO>();
        }

        public abstract Type GetDTOType();

        /// <summary>
        /// Entities without a code find nothing by code.
        /// </summary>
        public virtual ObjectDTO GetByCode(string objCode)
        {
            return null;
        }

        internal virtual bool AddMember(Guid p, Guid ObjID)
        {
            // The new link gets a fresh ID from the parameterless AppUser_GroupDTO constructor. If
            // no user is found for p, nothing is inserted and false is returned.
            AppUser_GroupDTO appUserGroup = new AppUser_GroupDTO();
            appUserGroup.GroupID = ObjID;
            AppUserDTO app = TVAMS.BusinessServices.BusinessObjects.AppUser.GetAppUserByID(p);
            if (app == null) return false;
            appUserGroup.AppUserID = app.ID;
            return TVAMS.BusinessServices.BusinessRuleServices.AppUser_Group.Insert(appUserGroup);
        }
        internal bool DeleteMem(Guid userID, Guid groupID)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.AppUser_Group.DeleteByUserGroup(userID, groupID);
        }

        public virtual IList<ObjectDTO> Search(IList<PresentationServices.Forms.SearchFilter> filters)
        {
            return new List<ObjectDTO>();
        }

        public virtual IList<ObjectDTO> GetDTOListByParentID(Guid ParentID)
        {
            return new List<ObjectDTO>();
        }

        public virtual string GetFullCode(string txt)
        {
            return "";
        }
    }
}
