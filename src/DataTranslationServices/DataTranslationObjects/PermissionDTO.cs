/*
 * Holds one permission entry: a PermissionType number, ResourceID, GroupID and AppUserID
 * references, and ValidFrom and ValidTo times.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class PermissionDTO : ObjectDTO
    {
        private Guid _iD;

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// A plain int with no range check here.
        /// </summary>
        private int _permissionType;

        public int PermissionType
        {
            get { return _permissionType; }
            set { _permissionType = value; }
        }
        private Guid _resourceID;

        public Guid ResourceID
        {
            get { return _resourceID; }
            set { _resourceID = value; }
        }
        private Guid _groupID;

        public Guid GroupID
        {
            get { return _groupID; }
            set { _groupID = value; }
        }
        private Guid _appUserID;

        public Guid AppUserID
        {
            get { return _appUserID; }
            set { _appUserID = value; }
        }
        /// <summary>
        /// ValidFrom and ValidTo are not checked against each other, and both hold
        /// DateTime.MinValue until set.
        /// </summary>
        private DateTime _validFrom;

        public DateTime ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }
        private DateTime _validTo;

        public DateTime ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }
        public PermissionDTO()
		{
            // Only this constructor generates an ID. The copy constructor keeps the source's ID,
            // and the six-argument one leaves it Guid.Empty.
            this.ID = System.Guid.NewGuid();
		}

        public PermissionDTO(PermissionDTO obj)
        {
            this._iD = obj._iD;
            this._permissionType = obj._permissionType;
            this._resourceID = obj._resourceID;
            this._groupID = obj._groupID;
            this._appUserID = obj._appUserID;
            this._validFrom = obj._validFrom;
            this._validTo = obj._validTo;
        }

        /// <summary>
        /// Any Guid argument may be Guid.Empty, because nothing here requires a resource, a group
        /// or a user to be given.
        /// </summary>
        public PermissionDTO(int permissionType, Guid resourceID, Guid groupID, Guid appUserID, DateTime validFrom, DateTime validTo)
        {
            this._permissionType = permissionType;
            this._resourceID = resourceID;
            this._groupID = groupID;
            this._appUserID = appUserID;
            this._validFrom = validFrom;
            this._validTo = validTo;
        }
    }
}
