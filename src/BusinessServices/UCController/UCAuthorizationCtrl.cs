/*
 * Passes authorization requests from a screen on to the Resource and Permission business objects.
 * These cover listing resources, finding the users and groups granted a resource, and granting,
 * reading, updating and revoking their permissions. Both grant methods build a PermissionDTO the
 * same way and save it through Permission.Save: PermissionType is 0, and validity runs from today
 * to the same day twenty years later.
 */
using System;
using System.Collections.Generic;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessObjects;

namespace TVAMS.BusinessServices.UCController
{
    internal class UCAuthorizationCtrl
    {
        public IList<ObjectDTO> GetResourceList()
        {
            return Resource.GetResourceList();
        }
        internal IList<AppUserDTO> GetUsersInAuth(Guid BusinessObjectID)
        {
            return Permission.GetUsersInAuth(BusinessObjectID);
        }
        internal IList<GroupDTO> GetGroupsInAuth(Guid BusinessObjectID)
        {
            return Permission.GetGroupInAuth(BusinessObjectID);
        }
        
        /// <summary>
        /// The grantee is identified by AppUserID, and the returned flag is Permission.Save's
        /// result.
        /// </summary>
        internal bool AddUserToAuth(Guid userID, Guid BusinessObjectID)
        {
            PermissionDTO t = new PermissionDTO();
            t.AppUserID = userID;
            t.ResourceID = BusinessObjectID;
            t.PermissionType = 0;
            t.ValidFrom = DateTime.Today;
            t.ValidTo = DateTime.Today.AddYears(20);
            Permission auth = new Permission(t);
            return auth.Save();
        }

        /// <summary>
        /// Removes the grant that matches both this user and this resource.
        /// </summary>
        internal bool DeleteUser(Guid userID, Guid BusinessObjectID)
        {
            return Permission.DeleteByUserID(userID, BusinessObjectID);
        }

        internal PermissionDTO GetPermission(Guid userID, Guid resource)
        {
            return Permission.GetPermissionByUserID(userID, resource);
        }

        /// <summary>
        /// The update is keyed by permission.ID, with the whole DTO passed as the new values.
        /// </summary>
        internal bool UpdatePermission(PermissionDTO permission, bool check)
        {
                return Permission.UpdateByID(permission.ID, permission);
        }
        internal PermissionDTO GetPermissionOfGroup(Guid groupID, Guid resource)
        {
            return Permission.GetPermissionOfGroup(groupID, resource);
        }

        /// <summary>
        /// AppUserID is set to Guid.Empty so the grant is carried by GroupID alone.
        /// </summary>
        internal  bool AddGroupToAuth(Guid groupID, Guid BusinessObjectID)
        {
            PermissionDTO t = new PermissionDTO();
            t.AppUserID = Guid.Empty;
            t.GroupID = groupID;
            t.ResourceID = BusinessObjectID;
            t.PermissionType = 0;
            t.ValidFrom = DateTime.Today;
            t.ValidTo = DateTime.Today.AddYears(20);
            Permission auth = new Permission(t);
            return auth.Save();
        }
        /// <summary>
        /// Removes the grant that matches both the group and the resource ID given as boID.
        /// </summary>
        internal bool DeleteGroup(Guid groupID, Guid boID)
        {
            return Permission.DeleteByGroupID(groupID, boID);
        }

        internal ResourceDTO GetResource(Guid BusinessObjectID)
        {
            return Resource.GetResourceByID(BusinessObjectID);
        }
        /// <summary>
        /// Looks up the resource by its code, while the overload above looks it up by ID.
        /// </summary>
        internal ResourceDTO GetResource(string code)
        {
            return Resource.GetResourceByCode(code);
        }
    }
}
