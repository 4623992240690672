/*
 * Carries a tape record: ID, code and name, duration and status, and a ValidFrom to ValidTo
 * window. It links to a product, an ad type, a customer and a user by Guid, with separate code
 * strings for showing those links, and also holds campaign text, ModifiedTime, ApprovedDate and
 * two boolean permission flags. The three constructors fill different subsets. The default one
 * stamps ApprovedDate with the current local time. The copy constructor carries most fields from
 * another tape. The eleven-argument one sets the core stored fields and leaves the ID, code
 * strings, campaign, both times and both flags at their defaults. The class holds data and
 * performs no validation.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using TVAMS.UTIL;
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Đối tượng truyền tải cho Tape
    /// </summary>
    public class TapeDTO : ObjectDTO
    {
        /// <summary>
        /// Guid.Empty unless assigned or copied, since the eleven-argument constructor does not set
        /// it.
        /// </summary>
        private Guid _iD;
        private string _code;
        private string _name;
        /// <summary>
        /// Plain int, with no range or unit enforced in this class.
        /// </summary>
        private int _duration;
        /// <summary>
        /// Status is a short code, and this class neither restricts nor interprets its values.
        /// </summary>
        private short _status;
        /// <summary>
        /// ValidFrom and ValidTo bound the validity window, and nothing here checks their order.
        /// </summary>
        private DateTime _validFrom;
        private DateTime _validTo;
        /// <summary>
        /// The three link Guids (product, ad type and customer) are Guid.Empty when not supplied.
        /// </summary>
        private Guid _productID;
        private Guid _addTypeID;
        private string _description;
        private Guid _customerID;
        /// <summary>
        /// The customer, product and ad type code strings sit beside the link Guids and are filled
        /// separately from them. No constructor fills them from arguments, and the copy constructor
        /// does not copy them.
        /// </summary>
        private string _customerCode;
        private string _productCode;
        private string _adTypeCode;

        /// <summary>
        /// The user link follows the same split: a Guid key in _userID and a separate display code
        /// in _userCode.
        /// </summary>
        private Guid _userID;
        private string _userCode;

        private string _campaign;

        /// <summary>
        /// Defaults to DateTime.MinValue, and only the copy constructor or the setter changes it.
        /// </summary>
        private DateTime _modifiedTime;

        /// <summary>
        /// Only the parameterless constructor sets this to DateTime.Now. An instance built with the
        /// eleven-argument constructor keeps DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _approvedDate;
        /// <summary>
        /// Both flags default to false and are set only through their properties or by copying.
        /// </summary>
        private bool _isAllowGolden;
        private bool _isAllowPriority;
        
        #region Properties

        #region ID
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        #endregion
        #region Code
        /// <summary>
        /// Code
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        #endregion
        #region Name
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        #endregion
        #region Duration
        /// <summary>
        /// Duration
        /// </summary>
        public int Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        #endregion
        #region Status
        /// <summary>
        /// Status
        /// </summary>
        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }
        #endregion
        #region ValidFrom
        /// <summary>
        /// hiệu lực từ
        /// </summary>
        public DateTime ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }
        #endregion
        #region ValidTo
        /// <summary>
        /// hiệu lực đến
        /// </summary>
        public DateTime ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }
        #endregion
        #region ProductID 
        /// <summary>
        /// ProductID 
        /// </summary>
        public Guid ProductID
        {
            get { return _productID; }
            set { _productID = value; }
        }
        #endregion
        #region AddTypeID 
        /// <summary>
        /// AddTypeID 
        /// </summary>
        public Guid AddTypeID
        {
            get { return _addTypeID; }
            set { _addTypeID = value; }
        }
        #endregion
        #region Description
        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        #endregion

        #region CustomerID
        /// <summary>
        /// CustomerID
        /// </summary>
        public Guid CustomerID
        {
            get { return _customerID; }
            set { _customerID = value; }
        }
        #endregion
        #region CustomerCode
        /// <summary>
        /// CustomerCode
        /// </summary>
        public string CustomerCode
        {
            get { return _customerCode; }
            set { _customerCode = value; }
        }
        #endregion
        #region ProductCode
        /// <summary>
        /// ProductCode
        /// </summary>
        public string ProductCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }
        #endregion

        #region AdTypeCode
        /// <summary>
        /// AdTypeCode
        /// </summary>
        public string AdTypeCode
        {
            get { return _adTypeCode; }
            set { _adTypeCode = value; }
        }
        #endregion
        #region UserID 
        /// <summary>
        /// UserID 
        /// </summary>
        public Guid UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }
        #endregion
        #region UserCode
        /// <summary>
        /// UserCode
        /// </summary>
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }
        #endregion

        #region Campaign
        /// <summary>
        /// Campaign
        /// </summary>
        public string Campaign
        {
            get { return _campaign; }
            set { _campaign = value; }
        }
        #endregion

        #region ModifiedTime
        /// <summary>
        /// thời điểm cập nhật
        /// </summary>
        public DateTime ModifiedTime
        {
            get { return _modifiedTime; }
            set { _modifiedTime = value; }
        }
        #endregion

        #region ApprovedDate
        /// <summary>
        /// Approved Date
        /// </summary>
        public DateTime ApprovedDate
        {
            get { return _approvedDate; }
            set { _approvedDate = value; }
        }

      

        #endregion
        #region IsAllowGolden
        public bool IsAllowGolden
        {
            get { return _isAllowGolden; }
            set { _isAllowGolden = value; }
        }
        #endregion
        #region IsAllowPriority
        public bool IsAllowPriority
        {
            get { return _isAllowPriority; }
            set { _isAllowPriority = value; }
        }
        #endregion
        #endregion

        #region Contructures
        /// <summary>
        /// Tape
        /// </summary>
        public TapeDTO() : base()
        {
            // Stamped with the local time at the moment of construction. For example, a DTO
            // created at 09:30 carries that time as ApprovedDate unless it is overwritten.
            _approvedDate = DateTime.Now;
        }

        /// <summary>
        /// Tape
        /// </summary>
        /// <param name="obj">Object cần copy</param>
        public TapeDTO(TapeDTO obj)
        {
            // The copy constructor does not call the default constructor, so ApprovedDate comes
            // from obj and not from the current time.
            _iD = obj._iD;
            _code = obj._code;
            _name = obj._name;
            _duration = obj._duration;
            _status = obj._status;
            _validFrom = obj._validFrom;
            _validTo = obj._validTo;
            _productID = obj._productID;
            _addTypeID = obj._addTypeID;
            _description = obj._description;
            // CustomerCode, ProductCode, AdTypeCode and UserCode are not among the copied fields,
            // so in the new instance they stay null, while their matching IDs are copied.
            _customerID = obj._customerID;
            _userID = obj._userID;
            _campaign = obj._campaign;

            // Both timestamps and both flags are copied, so a copy keeps the source's approval
            // time and permissions.
            _modifiedTime = obj._modifiedTime;
            _approvedDate = obj._approvedDate;

            _isAllowGolden = obj._isAllowGolden;
            _isAllowPriority = obj._isAllowPriority;
        }

        /// <summary>
        /// Tape
        /// </summary>
        /// <param name="code">Code</param>
        /// <param name="duration">Duration</param>
        /// <param name="status">Status</param>
        /// <param name="validFrom">hiệu lực từ</param>
        /// <param name="validTo">hiệu lực đến</param>
        /// <param name="productID">ProductID </param>
        /// <param name="addTypeID">AddTypeID </param>
        /// <param name="description">Description</param>
        /// <param name="customerID">CustomerID</param>
        /// <param name="name">Name</param>
        /// <param name="userID">UserID </param>
        public TapeDTO( string code, int duration, short status, DateTime validFrom, DateTime validTo, Guid productID, Guid addTypeID, string description, Guid customerID, string name, Guid userID)
        {
            // This constructor does not chain to the parameterless one, so ApprovedDate stays
            // DateTime.MinValue. The ID, code strings, campaign, ModifiedTime and both flags are
            // also left at their defaults.
            _code = code;
            _duration = duration;
            _status = status;
            _validFrom = validFrom;
            _validTo = validTo;
            _productID = productID;
            _addTypeID = addTypeID;
            _description = description;
            _customerID = customerID;
            // Name comes tenth in the parameter list, after customerID, even though Code is first,
            // so callers must match this order.
            _name = name;
            _userID = userID;
        }
        #endregion
    }
}
