/*
 * Defines five plain data carriers derived from ObjectDTO. Each keeps private fields behind
 * get/set properties that store any value without checks. Each also offers three constructors: an
 * empty one, a copy constructor that copies field by field from another instance, and a value
 * constructor that takes every core field except the ID. Range rules and defaults belong to
 * whatever code fills these objects, and unset Guid and DateTime fields hold Guid.Empty and
 * DateTime.MinValue.
 */
using System;
using System.Windows.Forms;

using DataAccessServices;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /////////////////////////////////////////////////////
    // Class Summary: QuotaDTO
    /////////////////////////////////////////////////////
    public class QuotaDTO : ObjectDTO
    {
        #region Field

        /// <summary>
        /// The percentages are decimal and the spot counts are int; nothing here ties a percent to
        /// its spot count or keeps StartTime before EndTime.
        /// </summary>
        private Guid _iD;
        private string _code;
        private string _name;
        private Guid _customerID;
        private Guid _blockID;
        private DateTime _startTime;
        private DateTime _endTime;
        private decimal _goldenPercent;
        private int _goldenSpot;
        private decimal _priorityPercent;
        private int _prioritySpot;
        private string _description;
        /// <summary>
        /// Status is a short here but an int in CUTSplitDTO, so moving a status between the two
        /// needs a conversion.
        /// </summary>
        private short _status;
        private decimal _discount;

        /// <summary>
        /// Neither constructor copies or sets these two fields, so they start at zero and change
        /// only through their properties.
        /// </summary>
        private decimal _goldenPercentBL;
        private decimal _priorityPercentBL;

        #endregion

        #region Constructor

        public QuotaDTO()
        {
        }

        /// <summary>
        /// Copies the fourteen core fields but not GoldenPercentBL or PriorityPercentBL, so the
        /// copy has both at zero. String fields share references with the source, which is harmless
        /// because strings are immutable. A null obj throws NullReferenceException.
        /// </summary>
        public QuotaDTO(QuotaDTO obj)
        {
            this._iD = obj._iD;
            this._code = obj._code;
            this._name = obj._name;
            this._customerID = obj._customerID;
            this._blockID = obj._blockID;
            this._startTime = obj._startTime;
            this._endTime = obj._endTime;
            this._goldenPercent = obj._goldenPercent;
            this._goldenSpot = obj._goldenSpot;
            this._priorityPercent = obj._priorityPercent;
            this._prioritySpot = obj._prioritySpot;
            this._description = obj._description;
            this._status = obj._status;
            this._discount = obj._discount;
        }

        /// <summary>
        /// Takes every core field except the ID, which stays Guid.Empty until the ID property is
        /// set; both BL fields stay at zero.
        /// </summary>
        public QuotaDTO(string code, string name, Guid customerID, Guid blockID, DateTime startTime, DateTime endTime, decimal goldenPercent, int goldenSpot, decimal priorityPercent, int prioritySpot, string description, short status, decimal discount)
        {
            this._code = code;
            this._name = name;
            this._customerID = customerID;
            this._blockID = blockID;
            this._startTime = startTime;
            this._endTime = endTime;
            this._goldenPercent = goldenPercent;
            this._goldenSpot = goldenSpot;
            this._priorityPercent = priorityPercent;
            this._prioritySpot = prioritySpot;
            this._description = description;
            this._status = status;
            this._discount = discount;
        }

        #endregion

        #region Properties

        public Guid ID
        {
            get { return this._iD; }
            set { this._iD = value; }
        }

        public string Code
        {
            get { return this._code; }
            set { this._code = value; }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public Guid CustomerID
        {
            get { return this._customerID; }
            set { this._customerID = value; }
        }

        public Guid BlockID
        {
            get { return this._blockID; }
            set { this._blockID = value; }
        }

        public DateTime StartTime
        {
            get { return this._startTime; }
            set { this._startTime = value; }
        }

        public DateTime EndTime
        {
            get { return this._endTime; }
            set { this._endTime = value; }
        }

        public decimal GoldenPercent
        {
            get { return this._goldenPercent; }
            set { this._goldenPercent = value; }
        }

        public int GoldenSpot
        {
            get { return this._goldenSpot; }
            set { this._goldenSpot = value; }
        }

        public decimal PriorityPercent
        {
            get { return this._priorityPercent; }
            set { this._priorityPercent = value; }
        }

        public int PrioritySpot
        {
            get { return this._prioritySpot; }
            set { this._prioritySpot = value; }
        }

        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        public short Status
        {
            get { return this._status; }
            set { this._status = value; }
        }

        public decimal Discount
        {
            get { return this._discount; }
            set { this._discount = value; }
        }

        /// <summary>
        /// Set only here, never by a constructor, so code that copies a QuotaDTO must carry this
        /// value over itself.
        /// </summary>
        public decimal GoldenPercentBL
        {
            get { return this._goldenPercentBL; }
            set { this._goldenPercentBL = value; }
        }

        public decimal PriorityPercentBL
        {
            get { return this._priorityPercentBL; }
            set { this._priorityPercentBL = value; }
        }

        #endregion

    }

    /////////////////////////////////////////////////////
    // Class Summary: PaymentTermDTO
    /////////////////////////////////////////////////////
    public class PaymentTermDTO : ObjectDTO
    {
        #region Field

        /// <summary>
        /// Currency is a plain int with no named values in this file, and Amount is decimal, so
        /// amounts keep exact decimal digits instead of binary rounding.
        /// </summary>
        private Guid _iD;
        private Guid _sectionID;
        private DateTime _paymentDate;
        private decimal _amount;
        private int _currency;

        #endregion

        #region Constructor

        public PaymentTermDTO()
        {
        }

        /// <summary>
        /// Copies all five fields, so later changes to either object do not affect the other; a
        /// null obj throws NullReferenceException.
        /// </summary>
        public PaymentTermDTO(PaymentTermDTO obj)
        {
            this._iD = obj._iD;
            this._sectionID = obj._sectionID;
            this._paymentDate = obj._paymentDate;
            this._amount = obj._amount;
            this._currency = obj._currency;
        }

        /// <summary>
        /// The ID is not a parameter and stays Guid.Empty until it is set through the ID property.
        /// </summary>
        public PaymentTermDTO(Guid sectionID, DateTime paymentDate, decimal amount, int currency)
        {
            this._sectionID = sectionID;
            this._paymentDate = paymentDate;
            this._amount = amount;
            this._currency = currency;
        }

        #endregion

        #region Properties

        public Guid ID
        {
            get { return this._iD; }
            set { this._iD = value; }
        }

        public Guid SectionID
        {
            get { return this._sectionID; }
            set { this._sectionID = value; }
        }

        public DateTime PaymentDate
        {
            get { return this._paymentDate; }
            set { this._paymentDate = value; }
        }

        public decimal Amount
        {
            get { return this._amount; }
            set { this._amount = value; }
        }

        public int Currency
        {
            get { return this._currency; }
            set { this._currency = value; }
        }

        #endregion

    }

    /////////////////////////////////////////////////////
    // Class Summary: CUTSplitDTO
    /////////////////////////////////////////////////////
    public class CUTSplitDTO : ObjectDTO
    {
        #region Field

        /// <summary>
        /// Order and Status are plain ints; nothing here keeps Order unique among the splits of one
        /// SubBlockID.
        /// </summary>
        private Guid _iD;
        private string _name;
        private int _order;
        private Guid _subBlockID;
        private int _status;

        #endregion

        #region Constructor

        public CUTSplitDTO()
        {
        }

        /// <summary>
        /// Copies all five fields; a null obj throws NullReferenceException.
        /// </summary>
        public CUTSplitDTO(CUTSplitDTO obj)
        {
            this._iD = obj._iD;
            this._name = obj._name;
            this._order = obj._order;
            this._subBlockID = obj._subBlockID;
            this._status = obj._status;
        }

        /// <summary>
        /// The ID stays Guid.Empty until it is assigned through the ID property.
        /// </summary>
        public CUTSplitDTO(string name, int order, Guid subBlockID, int status)
        {
            this._name = name;
            this._order = order;
            this._subBlockID = subBlockID;
            this._status = status;
        }

        #endregion

        #region Properties

        public Guid ID
        {
            get { return this._iD; }
            set { this._iD = value; }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public int Order
        {
            get { return this._order; }
            set { this._order = value; }
        }

        public Guid SubBlockID
        {
            get { return this._subBlockID; }
            set { this._subBlockID = value; }
        }

        public int Status
        {
            get { return this._status; }
            set { this._status = value; }
        }



        #endregion

    }

    /////////////////////////////////////////////////////
    // Class Summary: ContractTypeDTO
    /////////////////////////////////////////////////////
    public class ContractTypeDTO : ObjectDTO
    {
        #region Field

        /// <summary>
        /// Links a contract type to one contract section by Guid; nothing here checks that Code or
        /// Name is set or unique.
        /// </summary>
        private Guid _iD;
        private string _code;
        private string _name;
        private Guid _contractSectionID;
        private string _description;

        #endregion

        #region Constructor

        public ContractTypeDTO()
        {
        }

        /// <summary>
        /// Copies all five fields; a null obj throws NullReferenceException.
        /// </summary>
        public ContractTypeDTO(ContractTypeDTO obj)
        {
            this._iD = obj._iD;
            this._code = obj._code;
            this._name = obj._name;
            this._contractSectionID = obj._contractSectionID;
            this._description = obj._description;
        }

        /// <summary>
        /// The ID is not a parameter and stays Guid.Empty until it is set through the ID property.
        /// </summary>
        public ContractTypeDTO(string code, string name, Guid contractSectionID, string description)
        {
            this._code = code;
            this._name = name;
            this._contractSectionID = contractSectionID;
            this._description = description;
        }

        #endregion

        #region Properties

        public Guid ID
        {
            get { return this._iD; }
            set { this._iD = value; }
        }

        public string Code
        {
            get { return this._code; }
            set { this._code = value; }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public Guid ContractSectionID
        {
            get { return this._contractSectionID; }
            set { this._contractSectionID = value; }
        }

        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        #endregion

    }

    /////////////////////////////////////////////////////
    // Class Summary: AdTypeDTO
    /////////////////////////////////////////////////////
    public class AdTypeDTO : ObjectDTO
    {
        #region Field

        /// <summary>
        /// Holds two Guid references besides its own ID: AdTypeGroupID and AdTypeID, each left at
        /// Guid.Empty until set.
        /// </summary>
        private Guid _iD;
        private string _code;
        private string _name;
        private Guid _adTypeGroupID;
        private Guid _adTypeID;
        /// <summary>
        /// Discount is a short here but a decimal in QuotaDTO, so this type holds only whole-number
        /// discounts and needs a conversion when compared with a quota's.
        /// </summary>
        private short _discount;
        private string _description;
        /// <summary>
        /// Kind and Style are short values with no named constants in this file, so their meaning
        /// rests with the code that sets them.
        /// </summary>
        private short _kind;
        private short _style;

        #endregion

        #region Constructor

        public AdTypeDTO()
        {
        }

        /// <summary>
        /// Copies all nine fields; a null obj throws NullReferenceException.
        /// </summary>
        public AdTypeDTO(AdTypeDTO obj)
        {
            this._iD = obj._iD;
            this._code = obj._code;
            this._name = obj._name;
            this._adTypeGroupID = obj._adTypeGroupID;
            this._adTypeID = obj._adTypeID;
            this._discount = obj._discount;
            this._description = obj._description;
            this._kind = obj._kind;
            this._style = obj._style;
        }

        /// <summary>
        /// Takes every field except the ID, which stays Guid.Empty until the ID property is set.
        /// </summary>
        public AdTypeDTO(string code, string name, Guid adTypeGroupID, Guid adTypeID, short discount, string description, short kind, short style)
        {
            this._code = code;
            this._name = name;
            this._adTypeGroupID = adTypeGroupID;
            this._adTypeID = adTypeID;
            this._discount = discount;
            this._description = description;
            this._kind = kind;
            this._style = style;
        }

        #endregion

        #region Properties

        public Guid ID
        {
            get { return this._iD; }
            set { this._iD = value; }
        }

        public string Code
        {
            get { return this._code; }
            set { this._code = value; }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public Guid AdTypeGroupID
        {
            get { return this._adTypeGroupID; }
            set { this._adTypeGroupID = value; }
        }

        public Guid AdTypeID
        {
            get { return this._adTypeID; }
            set { this._adTypeID = value; }
        }

        public short Discount
        {
            get { return this._discount; }
            set { this._discount = value; }
        }

        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        public short Kind
        {
            get { return this._kind; }
            set { this._kind = value; }
        }

        public short Style
        {
            get { return this._style; }
            set { this._style = value; }
        }

        #endregion

    }

}
