/*
 * Holds one application user's fields as a mutable object, with a property per field and no
 * validation. It offers three constructors: an empty one, a field-by-field copy, and one taking
 * everything except ID and EmployeeID, which stay Guid.Empty.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class AppUserDTO : ObjectDTO
    {
        #region Declare variable

        private Guid _iD;
        private string _userName;
        private string _password;
        private DateTime _validFromDate;
        private DateTime _validToDate;
        private short _status;
        private short _kind;
        private Guid _employeeID;
        
        #endregion

        #region Properties
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// No ordering between ValidFromDate and ValidToDate is enforced here, and an unset one is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ValidFromDate
        {
            get { return _validFromDate; }
            set { _validFromDate = value; }
        }

        public DateTime ValidToDate
        {
            get { return _validToDate; }
            set { _validToDate = value; }
        }

        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public short Kind
        {
            get { return _kind; }
            set { _kind = value; }
        }
        public Guid EmployeeID
        {
            get { return _employeeID; }
            set { _employeeID = value; }
        }
        #endregion

        #region Constructor

        public AppUserDTO() { }

        /// <summary>
        /// Copies every field, including ID and EmployeeID. The strings are shared references, and
        /// because .NET strings are immutable, a later change to one object does not affect the
        /// other.
        /// </summary>
        public AppUserDTO(AppUserDTO obj)
        {
            _iD = obj._iD;
            _userName = obj._userName;
            _password = obj._password;
            _validFromDate = obj._validFromDate;
            _validToDate = obj._validToDate;
            _status = obj._status;
            _kind = obj._kind;
            _employeeID = obj._employeeID;
        }

        /// <summary>
        /// ID and EmployeeID are not parameters, so they remain Guid.Empty until set through their
        /// properties.
        /// </summary>
        public AppUserDTO(string userName, string password, DateTime validFromDate
            , DateTime validToDate, short status, short kind)
        {
            _userName = userName;
            _password = password;
            _validFromDate = validFromDate;
            _validToDate = validToDate;
            _status = status;
            _kind = kind;
        }
        
        #endregion

       
    }
}
