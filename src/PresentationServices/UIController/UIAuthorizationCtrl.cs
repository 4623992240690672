/*
 * Gives the authorization screens one business object to work on and passes user, group and
 * permission calls for it to a UCAuthorizationCtrl. Setting BusinessObjectID or BusinessObjectCode
 * looks up the resource and fills in the other key, so one of them should be set before any other
 * method is called. Every add, delete and lookup call then sends the current BusinessObjectID
 * along. User and group lists come back as DTOs and are turned into view models one by one through
 * Mapper.
 */
using System;
using System.Collections.Generic;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.DataMapper;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.UCController;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.PresentationServices.UIController
{
	class UIAuthorizationCtrl
	{
		#region Private Variables

		private UCAuthorizationCtrl _uCCtrl = new UCAuthorizationCtrl();

		#endregion //Private Variables

		#region Public Properties
		/// <summary>
		/// Resource of BusinessObject. See ResourceDTO class.
		/// </summary>
		private ResourceDTO _resource;
        private Guid _BusinessObjectID;
        private string _BusinessObjectCode;

		public ResourceDTO Resource { get { return _resource; } }
		public Guid BusinessObjectID { 
			get { return _BusinessObjectID; }
			set { 
				_BusinessObjectID = value;
				// If the ID matches no resource, _resource becomes null but _BusinessObjectCode
				// keeps its old value. The code setter behaves differently: it clears the ID.
				_resource = _uCCtrl.GetResource(value);
				if (_resource != null)
					_BusinessObjectCode = _resource.Code;
			}
		}
		public string BusinessObjectCode { 
			get { return _BusinessObjectCode; } 
			// Setting the code resolves the resource and syncs the ID; if nothing is found, the
			// ID is cleared to Guid.Empty.
			set 
			{ 
				_BusinessObjectCode = value;
				_resource = _uCCtrl.GetResource(value);
				if (_resource != null)
					_BusinessObjectID = _resource.ID;
				else
					_BusinessObjectID = Guid.Empty;
			}
		}
		#endregion //Public Properties

		#region Methods
		internal IList<AppUserModel> GetUsers()
		{
			IList<AppUserDTO> listDTO = _uCCtrl.GetUsersInAuth(BusinessObjectID);
			IList<AppUserModel> listModel = new List<AppUserModel>();
			for (int i = 0; i < listDTO.Count; i++)
				listModel.Add((AppUserModel)Mapper.FromDTO(listDTO[i]));
			return listModel;
		}
		internal IList<GroupModel> GetGroups()
		{
			IList<GroupDTO> listDTO = _uCCtrl.GetGroupsInAuth(BusinessObjectID);
			IList<GroupModel> listModel = new List<GroupModel>();
			for (int i = 0; i < listDTO.Count; i++)
				listModel.Add((GroupModel)Mapper.FromDTO(listDTO[i]));
			return listModel;
		}
		internal bool AddUser(Guid userID)
		{
			return _uCCtrl.AddUserToAuth(userID, BusinessObjectID);
		}
		internal bool DeleteUser(AppUserModel appUserModel)
		{
			// Only the model's ID is used, and a null model throws NullReferenceException.
			return _uCCtrl.DeleteUser(appUserModel.ID, BusinessObjectID);
		}

		internal PermissionDTO GetPermission(Guid userID)
		{
			return _uCCtrl.GetPermission(userID, BusinessObjectID);
		}
		internal bool UpdatePermission(PermissionDTO permission, bool check)
		{
			// Unlike the other calls, this one does not send BusinessObjectID. The permission is
			// forwarded as is, together with the check flag.
			return _uCCtrl.UpdatePermission(permission, check);
		}
		internal PermissionDTO GetPermissionOfGroup(Guid groupID)
		{
			return _uCCtrl.GetPermissionOfGroup(groupID, BusinessObjectID);
		}
		internal bool AddGroup(Guid groupID)
		{
			return _uCCtrl.AddGroupToAuth(groupID, BusinessObjectID);
		}
		internal bool DeleteGroup(Guid groupID)
		{
			return _uCCtrl.DeleteGroup(groupID, BusinessObjectID);
		}
		#endregion //Methods
	}
}
