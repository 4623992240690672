/*
 * Holds a priority policy's ID, code, name, short status and description. The default constructor
 * sets nothing, so ID is Guid.Empty. The copy constructor duplicates all five fields including the
 * ID, and the value constructor sets every field but the ID.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class PriorityPolicyDTO : ObjectDTO
    {

        #region Local Variable

        private Guid _iD;
        private string _code;
        private string _name;
        private short _status;
        private string _description;

        #endregion

        #region Properties

        public Guid ID
        {
            set { _iD = value; }
            get { return _iD; }
        }

        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }

        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        public short Status
        {
            set { _status = value; }
            get { return _status; }
        }

        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }

        #endregion

        #region Customize

        public PriorityPolicyDTO() { }

        /// <summary>
        /// obj must not be null, and the copy keeps obj's ID.
        /// </summary>
        public PriorityPolicyDTO(PriorityPolicyDTO obj)
        {
            this._iD = obj._iD;
            this._code = obj._code;
            this._name = obj._name;
            this._status = obj._status;
            this._description = obj._description;
        }

        /// <summary>
        /// ID stays Guid.Empty when this constructor is used.
        /// </summary>
        public PriorityPolicyDTO(string code, string name, short status, string description)
        {
            this._code = code;
            this._name = name;
            this._status = status;
            this._description = description;
        }
        #endregion
    }
}
