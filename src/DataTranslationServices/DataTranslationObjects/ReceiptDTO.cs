using System;
using System.ComponentModel;
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Class Receipt.
    /// </summary>
    public class ReceiptDTO : ObjectDTO
    {
        /// <summary>
        /// The _i d
        /// </summary>
        private Guid _iD;
        /// <summary>
        /// The _contract ID
        /// </summary>
        private Guid _contractID;
        /// <summary>
        /// The _code
        /// </summary>
        private string _code;
        /// <summary>
        /// The _sub code
        /// </summary>
        private string _subCode;
        /// <summary>
        /// The _date
        /// </summary>
        private DateTime _date;
        /// <summary>
        /// The _amount
        /// </summary>
        private Decimal _amount;
        /// <summary>
        /// The _for book
        /// </summary>
        private Decimal _forBook;
        /// <summary>
        /// The _for priority
        /// </summary>
        private Decimal _forPriority;
        /// <summary>
        /// The _payment type
        /// </summary>
        private short _paymentType;
        /// <summary>
        /// The _description
        /// </summary>
        private string _description;

        /// <summary>
        /// Gets or sets the i d.
        /// </summary>
        /// <value>The i d.</value>
        public Guid ID
        {
            // Plain field access with no validation. Guid.Empty is accepted, and a receipt made by
            // the parameterised constructor holds it until set.
            get { return _iD; }
            set { _iD = value; }
        }

        /// <summary>
        /// Gets or sets the contract ID.
        /// </summary>
        /// <value>The contract ID.</value>
        public Guid ContractID
        {
            // No check is made that this ContractID refers to an existing contract, and Guid.Empty
            // is stored as given.
            get { return _contractID; }
            set { _contractID = value; }
        }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>The code.</value>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Gets or sets the sub code.
        /// </summary>
        /// <value>The sub code.</value>
        public string SubCode
        {
            get { return _subCode; }
            set { _subCode = value; }
        }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public DateTime Date
        {
            // The DateTime is kept as passed, Kind included; no conversion to local or UTC time is
            // made, and DateTime.MinValue is a possible value.
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Gets or sets for book.
        /// </summary>
        /// <value>For book.</value>
        public decimal ForBook
        {
            // Stored on its own, so a caller that changes Amount must keep ForBook and ForPriority
            // in step itself.
            get { return _forBook; }
            set { _forBook = value; }
        }

        /// <summary>
        /// Gets or sets for priority.
        /// </summary>
        /// <value>For priority.</value>
        public decimal ForPriority
        {
            get { return _forPriority; }
            set { _forPriority = value; }
        }

        /// <summary>
        /// Gets or sets the type of the payment.
        /// </summary>
        /// <value>The type of the payment.</value>
        public short PaymentType
        {
            // Any short value is accepted; the type does not limit it to a known set of payment
            // kinds.
            get { return _paymentType; }
            set { _paymentType = value; }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            // Null is allowed and kept as null, not converted to an empty string.
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceiptDTO" /> class.
        /// </summary>
        public ReceiptDTO()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceiptDTO" /> class.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public ReceiptDTO(ReceiptDTO obj)
        {
            // Copies every field one for one, so the new receipt keeps the source's ID and refers
            // to the same record. Strings are immutable, so sharing Code, SubCode and Description
            // with the source is harmless. A null obj throws NullReferenceException on this first
            // read.
            this._iD = obj._iD;
            this._contractID = obj._contractID;
            this._code = obj._code;
            this._subCode = obj._subCode;
            this._date = obj._date;
            this._amount = obj._amount;
            this._forBook = obj._forBook;
            this._forPriority = obj._forPriority;
            this._paymentType = obj._paymentType;
            this._description = obj._description;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ReceiptDTO" /> class.
        /// </summary>
        /// <param name="contractID">The contract ID.</param>
        /// <param name="code">The code.</param>
        /// <param name="subCode">The sub code.</param>
        /// <param name="date">The date.</param>
        /// <param name="amount">The amount.</param>
        /// <param name="forBook">For book.</param>
        /// <param name="forPriority">For priority.</param>
        /// <param name="paymentType">Type of the payment.</param>
        /// <param name="description">The description.</param>
        public ReceiptDTO(Guid contractID, string code, string subCode, DateTime date, decimal amount, decimal forBook,
            decimal forPriority, short paymentType, string description)
        {
            // ID is not set here and stays Guid.Empty, so a receipt built this way has no identity
            // until a caller assigns ID. Nothing checks that ForBook plus ForPriority relates to
            // Amount, and negative or zero amounts are stored as given.
            this._contractID = contractID;
            this._code = code;
            this._subCode = subCode;
            this._date = date;
            this._amount = amount;
            this._forBook = forBook;
            this._forPriority = forPriority;
            this._paymentType = paymentType;
            this._description = description;
        }
    }
}
