/*
 * Carries one booking-schedule row between layers as plain properties, each reading or writing its
 * own field with no validation. Keys to related rows are Guids, and several of them have a
 * matching code string beside them, so one object can show readable codes without further lookups.
 * Nothing keeps an ID and its code in step: setting TapeID does not change TapeCode.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Booking schedule; TapeCode to TapeDuration and Total are filled from the joined columns of the BookSchedulerDT selects.
    /// </summary>
    public class BookSchedulerDTO : ObjectDTO
    {
        #region Local Variables

        private Guid _iD;
        private Guid _tapeID;
        private Guid _chanelID;
        private Guid _contractID;
        /// <summary>
        /// ContractSectionID and ContractID are stored separately, and nothing checks that the
        /// section belongs to the contract.
        /// </summary>
        private Guid _contractSectionID;
        private string _name;
        private DateTime _registerDate;
        private DateTime _validFrom;
        /// <summary>
        /// Named ValidToDate, unlike ValidTo in BlockDTO, so mappings must use this name. No check
        /// keeps it after ValidFrom.
        /// </summary>
        private DateTime _validToDate;
        /// <summary>
        /// GPRP is an int and GRPID is a Guid; they are separate fields, and neither is computed
        /// from the other.
        /// </summary>
        private int _gPRP;
        /// <summary>
        /// A short with no range check.
        /// </summary>
        private short _status;
        private string _note;
        private string _code;
        /// <summary>
        /// Pairs with JobCodeCode below.
        /// </summary>
        private Guid _jobCodeID;
        /// <summary>
        /// SpotCount is a whole number, while BookNumber is a decimal and can hold fractional
        /// values.
        /// </summary>
        private int _spotCount;
        private decimal _bookNumber;
        /// <summary>
        /// Adjusted and PrintedCNPS are false on a new object.
        /// </summary>
        private bool _adjusted;
        private bool _printedCNPS;
        /// <summary>
        /// Pairs with UserCode; neither is filled from the current login here.
        /// </summary>
        private Guid _userID;
        /// <summary>
        /// CreateTime and ModifiedTime are not set automatically and stay DateTime.MinValue until
        /// assigned.
        /// </summary>
        private DateTime _createTime;
        private DateTime _modifiedTime;
        private Guid _gRPID;
        /// <summary>
        /// The code strings from here to _customerCode start as null. ProductCode and CustomerCode
        /// have no matching ID field in this class.
        /// </summary>
        private string _tapeCode;
        private string _chanelCode;
        private string _contractCode;
        private string _contractSectionCode;
        private string _jobCodeCode;
        private string _productCode;
        private string _userCode;
        private string _customerCode;
        /// <summary>
        /// TapeDuration is an int whose unit is not given here. Total is a decimal and is not
        /// recomputed from SpotCount, BookNumber or duration in this class.
        /// </summary>
        private int _tapeDuration;
        private decimal _total;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every field at its default; callers fill the object through the setters.
        /// </summary>
        public BookSchedulerDTO()
        {
        }

        #endregion

        #region Gets/Sets

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public Guid TapeID
        {
            get { return _tapeID; }
            set { _tapeID = value; }
        }

        public Guid ChanelID
        {
            get { return _chanelID; }
            set { _chanelID = value; }
        }

        public Guid ContractID
        {
            get { return _contractID; }
            set { _contractID = value; }
        }

        public Guid ContractSectionID
        {
            get { return _contractSectionID; }
            set { _contractSectionID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public DateTime RegisterDate
        {
            get { return _registerDate; }
            set { _registerDate = value; }
        }

        public DateTime ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }

        public DateTime ValidToDate
        {
            get { return _validToDate; }
            set { _validToDate = value; }
        }

        public int GPRP
        {
            get { return _gPRP; }
            set { _gPRP = value; }
        }

        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public Guid JobCodeID
        {
            get { return _jobCodeID; }
            set { _jobCodeID = value; }
        }

        public int SpotCount
        {
            get { return _spotCount; }
            set { _spotCount = value; }
        }

        public decimal BookNumber
        {
            get { return _bookNumber; }
            set { _bookNumber = value; }
        }

        public bool Adjusted
        {
            get { return _adjusted; }
            set { _adjusted = value; }
        }

        public bool PrintedCNPS
        {
            get { return _printedCNPS; }
            set { _printedCNPS = value; }
        }

        public Guid UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        public DateTime ModifiedTime
        {
            get { return _modifiedTime; }
            set { _modifiedTime = value; }
        }

        public Guid GRPID
        {
            get { return _gRPID; }
            set { _gRPID = value; }
        }

        public string TapeCode
        {
            get { return _tapeCode; }
            set { _tapeCode = value; }
        }

        public string ChanelCode
        {
            get { return _chanelCode; }
            set { _chanelCode = value; }
        }

        public string ContractCode
        {
            get { return _contractCode; }
            set { _contractCode = value; }
        }

        public string ContractSectionCode
        {
            get { return _contractSectionCode; }
            set { _contractSectionCode = value; }
        }

        public string JobCodeCode
        {
            get { return _jobCodeCode; }
            set { _jobCodeCode = value; }
        }

        public string ProductCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }

        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }

        public string CustomerCode
        {
            get { return _customerCode; }
            set { _customerCode = value; }
        }

        public int TapeDuration
        {
            get { return _tapeDuration; }
            set { _tapeDuration = value; }
        }

        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }

        #endregion
    }
}
