/*
 * Carries one audit record in memory: a time, the name and Guid of the accessed object, a short
 * action code, a resource and user Guid, and a description. Each property only reads or writes its
 * backing field, with no checks. The three constructors differ in how they set the ID.
 */
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    using System;

    public class AuditDTO : ObjectDTO
    {
        /// <summary>
        /// Primary key
        /// </summary>
        private Guid _iD;
        public Guid ID
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }

        private DateTime _time;
        public DateTime Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }

        private string _accessedObject;
        public string AccessedObject
        {
            get
            {
                return _accessedObject;
            }
            set
            {
                _accessedObject = value;
            }
        }

        private Guid _objectID;
        public Guid ObjectID
        {
            get
            {
                return _objectID;
            }
            set
            {
                _objectID = value;
            }
        }

        private short _action;
        public short Action
        {
            get
            {
                return _action;
            }
            set
            {
                _action = value;
            }
        }

        private Guid _resourceID;
        public Guid ResourceID
        {
            get
            {
                return _resourceID;
            }
            set
            {
                _resourceID = value;
            }
        }

        private Guid _userID;
        public Guid UserID
        {
            get
            {
                return _userID;
            }
            set
            {
                _userID = value;
            }
        }

        private string _description;
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Each object built this way gets its own new Guid as ID.
        /// </summary>
        public AuditDTO()
        {
            ID = Guid.NewGuid();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj"></param>
        public AuditDTO(AuditDTO obj)
        {
            // Copies every field from obj, so a null obj throws NullReferenceException. The string
            // fields refer to the same immutable string objects as the source.
            this._iD = obj._iD;
            this._time = obj._time;
            this._accessedObject = obj._accessedObject;
            this._objectID = obj._objectID;
            this._action = obj._action;
            this._resourceID = obj._resourceID;
            this._userID = obj._userID;
            this._description = obj._description;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditDTO(DateTime time,string accessedObject,Guid objectID, short action, Guid resourceID, Guid userID,string description)
        {
            // ID is not assigned here, so it keeps the Guid default until a caller sets the
            // property.
            this._time = time;
            this._accessedObject = accessedObject;
            this._objectID = objectID;
            this._action = action;
            this._resourceID = resourceID;
            this._userID = userID;
            this._description = description;
        }
    }

}
