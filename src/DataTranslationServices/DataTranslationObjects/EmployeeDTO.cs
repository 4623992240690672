/*
 * Carries one employee record between layers. Every property reads or writes its own field
 * directly with no validation, so unset strings stay null and ID stays Guid.Empty.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class EmployeeDTO : ObjectDTO
    {
        #region Local Variables

        private Guid _iD;
        private string _code;
        private string _name;
        /// <summary>
        /// Address and Phone are free text and no format is checked. Because Phone is a string,
        /// leading zeros and symbols are kept.
        /// </summary>
        private string _address;
        private string _phone;
        private string _description;

        #endregion

        #region Constructor

        public EmployeeDTO()
        {
        }

        #endregion

        #region Gets/Sets

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        #endregion
    }
}
