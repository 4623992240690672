/*
 * Holds one customer group: ID, Name, Code, Status and Description, with copy and value
 * constructors.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class CustomerGroupDTO : ObjectDTO
    {
        /// <summary>
        /// No constructor here generates an ID, so each instance starts at Guid.Empty until a
        /// caller assigns one. BusinessRule.GetPropertyValue reports that empty ID as "".
        /// </summary>
        private Guid _iD;

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _code;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// Status is a short that is not range-checked here, and it is 0 on an unset instance.
        /// </summary>
        private short _status;

        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public CustomerGroupDTO()
		{
		}

        /// <summary>
        /// Copies all five fields, ID included, so the copy refers to the same group.
        /// </summary>
        public CustomerGroupDTO(CustomerGroupDTO obj)
        {
            this._iD = obj._iD;
            this._name = obj._name;
            this._code = obj._code;
            this._status = obj._status;
            this._description = obj._description;
        }

        public CustomerGroupDTO(string name, string code, short status, string description)
        {
            this._name = name;
            this._code = code;
            this._status = status;
            this._description = description;
        }

     }
}
