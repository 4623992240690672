/*
 * Carries promotion data as an ObjectDTO: sixteen private fields, each exposed by a get/set
 * property, plus empty, copy and field-list constructors.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class PromotionDTO : ObjectDTO
    {
        #region Attributes
	    private Guid _iD;
        private string _code;
        private string _name;
        private DateTime _validFrom;
        private DateTime _validTo;
        private Guid _blockID;
        private Guid _customerID;
        private string _content;
        private short _style;
        private decimal _discount;
        /// <summary>
        /// Holds only whole numbers, unlike the decimal Discount and PriorityDiscount.
        /// </summary>
        private int _value;
        private decimal _priorityDiscount;
        private short _adStyle;
        private Guid _contractID;
        private Guid _sectionID;
        private Guid _programID;
	    #endregion

        #region Get Set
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

        public Guid BlockID
        {
          get { return _blockID; }
          set { _blockID = value; }
        }

        public Guid CustomerID
        {
          get { return _customerID; }
          set { _customerID = value; }
        }

        public string Content
        {
          get { return _content; }
          set { _content = value; }
        }

        public short Style
        {
          get { return _style; }
          set { _style = value; }
        }

        public decimal Discount
        {
          get { return _discount; }
          set { _discount = value; }
        }

        public int Value
        {
          get { return _value; }
          set { _value = value; }
        }

        public decimal PriorityDiscount
        {
          get { return _priorityDiscount; }
          set { _priorityDiscount = value; }
        }

        public short AdStyle
        {
          get { return _adStyle; }
          set { _adStyle = value; }
        }

        public Guid ContractID
        {
          get { return _contractID; }
          set { _contractID = value; }
        }

        public Guid SectionID
        {
          get { return _sectionID; }
          set { _sectionID = value; }
        }

        public Guid ProgramID
        {
          get { return _programID; }
          set { _programID = value; }
        }
        #endregion

         #region Constructors
        /// <summary>
        /// Every field keeps its default: null strings, Guid.Empty, DateTime.MinValue and zeros.
        /// </summary>
        public PromotionDTO()
        {
        }

        /// <summary>
        /// Copies all sixteen fields from obj; a null obj throws NullReferenceException on the
        /// first read.
        /// </summary>
        public PromotionDTO(PromotionDTO obj)
        {
            _iD = obj._iD;
            _code = obj._code;
            _name = obj._name;
            _validFrom = obj._validFrom;
            _validTo = obj._validTo;
            _blockID = obj._blockID;
            _customerID = obj._customerID;
            _content = obj._content;
            _style = obj._style;
            _discount = obj._discount;
            _value = obj._value;
            _priorityDiscount = obj._priorityDiscount;
            _adStyle = obj._adStyle;
            _contractID = obj._contractID;
            _sectionID = obj._sectionID;
            _programID = obj._programID;
        }

        /// <summary>
        /// Sets every field except ID, which stays Guid.Empty until assigned through the property.
        /// </summary>
        public PromotionDTO(string code, string name, DateTime validFrom, DateTime validTo, Guid blockID, Guid customerID, string content, short style, decimal discount, int value, decimal priorityDiscount, short adStyle, Guid contractID, Guid sectionID, Guid programID)
        {
            _code = code;
            _name = name;
            _validFrom = validFrom;
            _validTo = validTo;
            _blockID = blockID;
            _customerID = customerID;
            _content = content;
            _style = style;
            _discount = discount;
            // Here value is the int constructor parameter, not the implicit value of a property
            // setter.
            _value = value;
            _priorityDiscount = priorityDiscount;
            _adStyle = adStyle;
            _contractID = contractID;
            _sectionID = sectionID;
            _programID = programID;
        }
        #endregion
    }
}
