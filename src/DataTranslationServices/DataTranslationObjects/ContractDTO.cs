/*
 * Holds one contract's data as a plain carrier derived from ObjectDTO. Each private field has a
 * matching get/set property, and there are three constructors: an empty one, a copy constructor,
 * and one that takes most of the fields.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class ContractDTO : ObjectDTO
    {
	    #region Attributes

        /// <summary>
        /// Unset Guid and DateTime fields stay at Guid.Empty and DateTime.MinValue, as the empty
        /// and field-list constructors leave some members unassigned.
        /// </summary>
        private Guid _iD;
        private string _code;
        private string _name;
        private Guid _customerID;
        private Guid _employeeID;
        private Guid _blockID;
        private Guid _contractTypeID;
        private DateTime _signDate;
        private DateTime _validFrom;
        private DateTime _validTo;
        private short _signSource;
        private short _status;
        private string _content;
        private string _description;
        /// <summary>
        /// Defaults to false; only the property and the copy constructor set it.
        /// </summary>
        private bool _cType;

	    
	    #endregion

        #region Get & Set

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

        public Guid CustomerID
        {
            get { return _customerID; }
            set { _customerID = value; }
        }

        public Guid EmployeeID
        {
            get { return _employeeID; }
            set { _employeeID = value; }
        }

        public Guid BlockID
        {
            get { return _blockID; }
            set { _blockID = value; }
        }


        public Guid ContractTypeID
        {
            get { return _contractTypeID; }
            set { _contractTypeID = value; }
        }

        public DateTime SignDate
        {
            get { return _signDate; }
            set { _signDate = value; }
        }

        public DateTime ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }

        public DateTime ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }

        public short SignSource
        {
            get { return _signSource; }
            set { _signSource = value; }
        }

        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public bool CType
        {
            get { return _cType; }
            set { _cType = value; }
        }
        #endregion


         #region Constructors
        /// <summary>
        /// Leaves every field at its default: null strings, Guid.Empty, DateTime.MinValue, zero
        /// shorts and false.
        /// </summary>
        public ContractDTO()
        {
        }

        /// <summary>
        /// Copies each of the fifteen fields from obj. A null obj throws NullReferenceException on
        /// the first read, and string fields end up sharing the same immutable instances.
        /// </summary>
        public ContractDTO(ContractDTO obj)
        {
            _iD = obj._iD;
            _code = obj._code;
            _name = obj._name;
            _customerID = obj._customerID;
            _employeeID = obj._employeeID;
            _blockID = obj._blockID;
            _contractTypeID = obj._contractTypeID;
            _signDate = obj._signDate;
            _validFrom = obj._validFrom;
            _validTo = obj._validTo;
            _signSource = obj._signSource;
            _status = obj._status;
            _content = obj._content;
            _description = obj._description;
            _cType = obj._cType;

        }
        /// <summary>
        /// Takes twelve values but leaves ID, ContractTypeID and CType unset, so they stay at
        /// Guid.Empty, Guid.Empty and false until assigned through their properties.
        /// </summary>
        public ContractDTO(string code, string name, Guid customerID, Guid employeeID, Guid blockID, DateTime signDate, DateTime validFrom, DateTime validTo, short signSource, short status, string content, string description)
        {
            _code = code;
            _name = name;
            _customerID = customerID;
            _employeeID = employeeID;
            _blockID = blockID;
            _signDate = signDate;
            _validFrom = validFrom;
            _validTo = validTo;
            _signSource = signSource;
            _status = status;
            _content = content;
            _description = description;

        }
        #endregion
    }
}
