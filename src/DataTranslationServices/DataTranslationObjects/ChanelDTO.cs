/*
 * Holds a code, name, description, a short status and two short lock values, keyed by a Guid ID,
 * with properties that only read and write their fields. The constructors give an empty object, a
 * copy of another one, or one filled from every value except the ID.
 */
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    using System;

    public class ChanelDTO : ObjectDTO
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

        private string _code;
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        private short _status;
        public short Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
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

        private short _lockSpot;
        public short LockSpot
        {
            get
            {
                return _lockSpot;
            }
            set
            {
                _lockSpot = value;
            }
        }

        private short _lockDays;
        public short LockDays
        {
            get
            {
                return _lockDays;
            }
            set
            {
                _lockDays = value;
            }
        }

        /// <summary>
        /// Unlike AuditDTO, this constructor does not generate an ID; it stays at the Guid default.
        /// </summary>
        public ChanelDTO()
        {

        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj"></param>
        public ChanelDTO(ChanelDTO obj)
        {
            // All seven fields are copied, ID included, so a null obj throws
            // NullReferenceException.
            this._iD = obj._iD;
            this._code = obj._code;
            this._name = obj._name;
            this._status = obj._status;
            this._description = obj._description;
            this._lockSpot = obj._lockSpot;
            this._lockDays = obj._lockDays;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ChanelDTO(string code,string name,short status,string description, short lockSpot, short lockDays)
        {
            // ID is not among the arguments and keeps the Guid default.
            this._code = code;
            this._name = name;
            this._status = status;
            this._description = description;
            this._lockSpot  = lockSpot;
            this._lockDays = lockDays;
        }
    }

}
