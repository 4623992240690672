/*
 * Carries one link between an app user and a group, identified by its own ID.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class AppUser_GroupDTO : ObjectDTO
    {
        private Guid _iD;

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        private Guid _appUserID;

        public Guid AppUserID
        {
            get { return _appUserID; }
            set { _appUserID = value; }
        }
        private Guid _groupID;

        public Guid GroupID
        {
            get { return _groupID; }
            set { _groupID = value; }
        }
        public AppUser_GroupDTO()
		{
            // Only this constructor generates an ID. The copy constructor keeps the source's ID,
            // and the two-argument one leaves it Guid.Empty.
            ID = Guid.NewGuid();
		}

        public AppUser_GroupDTO(AppUser_GroupDTO obj)
        {
            this._iD = obj._iD;
            this._appUserID = obj._appUserID;
            this._groupID = obj._groupID;
        }

        public AppUser_GroupDTO(Guid appUserID, Guid groupID)
        {
            this._appUserID = appUserID;
            this._groupID = groupID;
        }
     }
}
