/*
 * Carries one contract section's 36 values as a mutable object. These cover identity and naming,
 * owning contract and contract type, money and discount figures, a validity range, policy codes
 * held as short, and many int limits. Each field has a matching get/set property with no checks.
 * The copy constructor duplicates all 36 fields, while the value constructor takes the other 35 in
 * field order and leaves ID as Guid.Empty.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class ContractSectionDTO : ObjectDTO
    {
        #region Declare variable

        /// <summary>
        /// Field types differ by group. Policy codes, day numbers, status, discount and currency
        /// are 16-bit shorts (-32768 to 32767), and the limits are 32-bit ints. Value and
        /// ExcludeValue are float, and the last three amounts are decimal.
        /// </summary>
        private Guid _iD;
        private string _code;
        private string _name;
        private Guid _contractID;
        private short _status;
        private short _discount;
        private short _currency;
        /// <summary>
        /// A float keeps about seven significant digits, so large numbers round: 123456789 stored
        /// here reads back as 123456792.
        /// </summary>
        private float _value;
        private float _excludeValue;
        private DateTime _validFrom;
        private DateTime _validTo;
        private short _type;
        private short _bookPolicy;
        private short _incomePolicy;
        private short _invoicePolicy;
        private short _priorityPolicy;
        private short _invoiceDay;
        private short _paymentDay;
        private int _maxBookSpot;
        private int _maxBookValue;
        private int _maxBookPriority;
        private int _maxPriorityValue;
        private int _maxPriorityPercent;
        private int _maxGoldenValue;
        private int _maxGoldenPercent;
        private string _description;
        private Guid _contractTypeID;
        private int _maxPrioritySpot;
        private int _maxGoldenSpot;
        /// <summary>
        /// _cType is a bool kept apart from the short _type field, and no code here links the two.
        /// </summary>
        private bool _cType;
        private int _requestRating;
        private int _cPRP;
        private int _maxGRP;
        /// <summary>
        /// decimal stores base-10 values exactly, so these three fields do not round the way the
        /// float Value and ExcludeValue do.
        /// </summary>
        private decimal _maxPercent;
        private decimal _bonusDiscount;
        private decimal _priorityDiscount;

        #endregion

        #region Properties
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

        public Guid ContractID
        {
            get { return _contractID; }
            set { _contractID = value; }
        }

        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Discount is a short and holds whole numbers only, unlike the decimal BonusDiscount and
        /// PriorityDiscount.
        /// </summary>
        public short Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        public short Currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        public float Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public float ExcludeValue
        {
            get { return _excludeValue; }
            set { _excludeValue = value; }
        }

        /// <summary>
        /// ValidFrom and ValidTo are not compared here, so either may be the later one, and an
        /// unset one is DateTime.MinValue.
        /// </summary>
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

        public short Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public short BookPolicy
        {
            get { return _bookPolicy; }
            set { _bookPolicy = value; }
        }

        public short IncomePolicy
        {
            get { return _incomePolicy; }
            set { _incomePolicy = value; }
        }

        public short InvoicePolicy
        {
            get { return _invoicePolicy; }
            set { _invoicePolicy = value; }
        }

        public short PriorityPolicy
        {
            get { return _priorityPolicy; }
            set { _priorityPolicy = value; }
        }

        /// <summary>
        /// InvoiceDay and PaymentDay are shorts with no range check, so values such as 0 or 40 are
        /// stored exactly as given.
        /// </summary>
        public short InvoiceDay
        {
            get { return _invoiceDay; }
            set { _invoiceDay = value; }
        }

        public short PaymentDay
        {
            get { return _paymentDay; }
            set { _paymentDay = value; }
        }

        /// <summary>
        /// The int limits top out at 2147483647, and nothing here checks them against each other or
        /// against Value.
        /// </summary>
        public int MaxBookSpot
        {
            get { return _maxBookSpot; }
            set { _maxBookSpot = value; }
        }

        public int MaxBookValue
        {
            get { return _maxBookValue; }
            set { _maxBookValue = value; }
        }

        public int MaxBookPriority
        {
            get { return _maxBookPriority; }
            set { _maxBookPriority = value; }
        }

        public int MaxPriorityValue
        {
            get { return _maxPriorityValue; }
            set { _maxPriorityValue = value; }
        }

        public int MaxPriorityPercent
        {
            get { return _maxPriorityPercent; }
            set { _maxPriorityPercent = value; }
        }

        public int MaxGoldenValue
        {
            get { return _maxGoldenValue; }
            set { _maxGoldenValue = value; }
        }

        public int MaxGoldenPercent
        {
            get { return _maxGoldenPercent; }
            set { _maxGoldenPercent = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public Guid ContractTypeID
        {
            get { return _contractTypeID; }
            set { _contractTypeID = value; }
        }
        public int MaxPrioritySpot
        {
            get { return _maxPrioritySpot; }
            set { _maxPrioritySpot = value; }
        }
        public int MaxGoldenSpot
        {
            get { return _maxGoldenSpot; }
            set { _maxGoldenSpot = value; }
        }

        public bool CType
        {
            get { return _cType; }
            set { _cType = value; }
        }

        public int RequestRating
        {
            get { return _requestRating; }
            set { _requestRating = value; }
        }

        public int CPRP
        {
            get { return _cPRP; }
            set { _cPRP = value; }
        }

        public int MaxGRP
        {
            get { return _maxGRP; }
            set { _maxGRP = value; }
        }

        public decimal MaxPercent
        {
            get { return _maxPercent; }
            set { _maxPercent = value; }
        }

        public decimal BonusDiscount
        {
            get { return _bonusDiscount; }
            set { _bonusDiscount = value; }
        }

        public decimal PriorityDiscount
        {
            get { return _priorityDiscount; }
            set { _priorityDiscount = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every field at its default: Guid.Empty for the IDs, null for the strings, zero
        /// for the numbers, false for CType and DateTime.MinValue for the dates.
        /// </summary>
        public ContractSectionDTO() { }

        /// <summary>
        /// Copies all 36 fields one by one, ID included. A new field has to be added here too, or
        /// copies will quietly reset it to its default.
        /// </summary>
        public ContractSectionDTO(ContractSectionDTO obj)
        {
            _iD = obj._iD;
            _code = obj._code;
            _name = obj._name;
            _contractID = obj._contractID;
            _status = obj._status;
            _discount = obj._discount;
            _currency = obj._currency;
            _value = obj._value;
            _excludeValue = obj._excludeValue;
            _validFrom = obj._validFrom;
            _validTo = obj._validTo;
            _type = obj._type;
            _bookPolicy = obj._bookPolicy;
            _incomePolicy = obj._incomePolicy;
            _invoicePolicy = obj._invoicePolicy;
            _priorityPolicy = obj._priorityPolicy;
            _invoiceDay = obj._invoiceDay;
            _paymentDay = obj._paymentDay;
            _maxBookSpot = obj._maxBookSpot;
            _maxBookValue = obj._maxBookValue;
            _maxBookPriority = obj._maxBookPriority;
            _maxPriorityValue = obj._maxPriorityValue;
            _maxPriorityPercent = obj._maxPriorityPercent;
            _maxGoldenValue = obj._maxGoldenValue;
            _maxGoldenPercent = obj._maxGoldenPercent;
            _description = obj._description;
            _contractTypeID = obj._contractTypeID;
            _maxPrioritySpot = obj._maxPrioritySpot;
            _maxGoldenSpot = obj._maxGoldenSpot;
            _cType = obj._cType;
            _requestRating = obj._requestRating;
            _cPRP = obj._cPRP;
            _maxGRP = obj._maxGRP;
            _maxPercent = obj._maxPercent;
            _bonusDiscount = obj._bonusDiscount;
            _priorityDiscount = obj._priorityDiscount;
        }

        /// <summary>
        /// Parameters follow the field order without ID. They include runs of same-typed values:
        /// three shorts from status to currency, seven shorts from type to paymentDay, and seven
        /// ints from maxBookSpot to maxGoldenPercent. Swapped arguments within a run still compile,
        /// and named arguments make the mapping explicit.
        /// </summary>
        public ContractSectionDTO(string code, string name, Guid contractID, short status, short discount, short currency, float value, float excludeValue, DateTime validFrom, DateTime validTo, short type, short bookPolicy, short incomePolicy, short invoicePolicy, short priorityPolicy, short invoiceDay, short paymentDay, int maxBookSpot, int maxBookValue, int maxBookPriority, int maxPriorityValue, int maxPriorityPercent, int maxGoldenValue, int maxGoldenPercent, string description, Guid contractTypeID, int maxPrioritySpot, int maxGoldenSpot, bool cType, int requestRating, int cPRP, int maxGRP, decimal maxPercent, decimal bonusDiscount, decimal priorityDiscount)
        {
            _code = code;
            _name = name;
            _contractID = contractID;
            _status = status;
            _discount = discount;
            _currency = currency;
            _value = value;
            _excludeValue = excludeValue;
            _validFrom = validFrom;
            _validTo = validTo;
            _type = type;
            _bookPolicy = bookPolicy;
            _incomePolicy = incomePolicy;
            _invoicePolicy = invoicePolicy;
            _priorityPolicy = priorityPolicy;
            _invoiceDay = invoiceDay;
            _paymentDay = paymentDay;
            _maxBookSpot = maxBookSpot;
            _maxBookValue = maxBookValue;
            _maxBookPriority = maxBookPriority;
            _maxPriorityValue = maxPriorityValue;
            _maxPriorityPercent = maxPriorityPercent;
            _maxGoldenValue = maxGoldenValue;
            _maxGoldenPercent = maxGoldenPercent;
            _description = description;
            _contractTypeID = contractTypeID;
            _maxPrioritySpot = maxPrioritySpot;
            _maxGoldenSpot = maxGoldenSpot;
            _cType = cType;
            _requestRating = requestRating;
            _cPRP = cPRP;
            _maxGRP = maxGRP;
            _maxPercent = maxPercent;
            _bonusDiscount = bonusDiscount;
            _priorityDiscount = priorityDiscount;
        }
        
        #endregion
  
    }
}
