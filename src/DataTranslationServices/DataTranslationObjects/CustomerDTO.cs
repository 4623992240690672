/*
 * Holds one customer record as plain fields with get/set properties, with no validation or logic
 * of its own. An instance starts out empty, as a copy of another customer, or filled with every
 * field except ID.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Customer Data transfer object
    /// </summary>
    public class CustomerDTO : ObjectDTO
    {
        /// <summary>
        /// _iD is the only field the all-fields constructor does not assign, so a record built that
        /// way carries Guid.Empty until ID is set.
        /// </summary>
        private Guid _iD;
        private string _code;
        private string _name;
        private string _printedName;
        private string _address;
        /// <summary>
        /// Kind and Status are stored as 16-bit integers; nothing here limits them to particular
        /// values.
        /// </summary>
        private short _kind;
        private short _status;
        private string _phone;
        private string _fax;
        private string _taxCode;
        private string _description;
        /// <summary>
        /// Guid fields default to Guid.Empty rather than null, so an unset CustomerGroupID reads as
        /// Guid.Empty.
        /// </summary>
        private Guid _customerGroupID;
        private string _eRPCode;

        /// <summary>
        /// Get or set ID
        /// </summary>
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// Get or set Code
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// Get or set Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Get or set PrintedName
        /// </summary>
        public string PrintedName
        {
            get { return _printedName; }
            set { _printedName = value; }
        }
        /// <summary>
        /// Get or set Address
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        /// <summary>
        /// Get or set Kind
        /// </summary>
        public short Kind
        {
            get { return _kind; }
            set { _kind = value; }
        }
        /// <summary>
        /// Get or set Status
        /// </summary>
        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// Get or set Phone
        /// </summary>
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        /// <summary>
        /// Get or set Fax
        /// </summary>
        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }
        public string TaxCode
        {
            get { return _taxCode; }
            set { _taxCode = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public Guid CustomerGroupID
        {
            get { return _customerGroupID; }
            set { _customerGroupID = value; }
        }
        public string ERPCode
        {
            get { return _eRPCode; }
            set { _eRPCode = value; }
        }
        
        /// <summary>
        /// Leaves every string null, both shorts 0 and both Guids Guid.Empty; unlike
        /// ForecastGRPDTO, no new ID is generated.
        /// </summary>
        public CustomerDTO()
        {
        }
        /// <summary>
        /// Copy init
        /// </summary>
        /// <param name="obj"></param>
        public CustomerDTO(CustomerDTO obj)
        {
            // Reads the other instance's private fields directly, which C# allows within the same
            // class; a null obj throws NullReferenceException on this first line.
            _iD = obj._iD;
            _code = obj._code;
            _name = obj._name;
            _printedName = obj._printedName;
            _address = obj._address;
            _kind = obj._kind;
            _status = obj._status;
            _phone = obj._phone;
            _fax = obj._fax;

            // All thirteen fields are copied; strings are shared by reference, but since .NET
            // strings are immutable, a later setter call on either object does not change the
            // other.
            _taxCode = obj._taxCode;
            _description = obj._description;

            _customerGroupID = obj._customerGroupID;
            _eRPCode = obj._eRPCode;
        }
        /// <summary>
        /// All fields init
        /// </summary>
        public CustomerDTO(string code, string name, string printedName, string address, short kind, short status, string phone,
            string fax, string taxCode, string description, Guid customerGroupID, string eRPCode)
        {
            // Parameters are assigned to the twelve non-ID fields in declaration order; callers
            // must keep that order, since nine of them are strings and swapping two strings still
            // compiles.
            _code = code;
            _name = name;
            _printedName = printedName;
            _address = address;
            _kind = kind;
            _status = status;
            _phone = phone;
            _fax = fax;

            _taxCode = taxCode;
            _description = description;

            _customerGroupID = customerGroupID;
            _eRPCode = eRPCode;
        }
    }
}
