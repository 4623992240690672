/*
 * Describes one price row under an ad type price link. A row holds a unit, a numeric price type
 * with its display text, a duration band from MinDur to MaxDur, an amount, the AdType_PriceID it
 * belongs to, an ad type number with its text, and a FromDate to ToDate validity window. The copy
 * constructor carries all twelve fields across. The six-argument constructor sets only the core
 * numeric fields and the link, leaving ID, both display strings, the ad type and the dates at
 * their defaults. Nothing in the class checks that ranges are ordered or that the numbers and
 * texts agree.
 */
using System;
using System.Xml.Serialization;
using TVAMS.UTIL;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Đối tượng truyền tải cho PriceDetail
    /// </summary>
    public class PriceDetailDTO : ObjectDTO
    {
        /// <summary>
        /// Guid.Empty unless set through the property or copied from another instance.
        /// </summary>
        private System.Guid _iD;
        private int _unit;
        private short _priceType;
        /// <summary>
        /// Display text kept beside the numeric PriceType, with no code here deriving one from the
        /// other.
        /// </summary>
        private string _priceTypeStr;
        /// <summary>
        /// MinDur and MaxDur bound a duration band, and no check here ensures MinDur is not greater
        /// than MaxDur.
        /// </summary>
        private int _minDur;
        private int _maxDur;
        private decimal _amount;
        /// <summary>
        /// Key of the AdType_Price link record this row belongs to.
        /// </summary>
        private System.Guid _adType_PriceID;

        /// <summary>
        /// Numeric ad type with its display text in _adTypeStr, filled independently of the
        /// AdType_PriceID link.
        /// </summary>
        private int _adType;
        private string _adTypeStr;

        /// <summary>
        /// FromDate and ToDate are DateTime.MinValue until set, since none of the constructors
        /// assigns them except by copying.
        /// </summary>
        private DateTime _fromDate;
        private DateTime _toDate;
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

        #region Unit
        /// <summary>
        /// Unit
        /// </summary>
        public int Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        #endregion

        #region PriceType
        /// <summary>
        /// PriceType
        /// </summary>
        public short PriceType
        {
            get { return _priceType; }
            set { _priceType = value; }
        }
        #endregion

        #region PriceTypeStr
        /// <summary>
        /// Loại giá
        /// </summary>
        public string PriceTypeStr
        {
            get { return _priceTypeStr; }
            set { _priceTypeStr = value; }
        }
        #endregion

        #region MinDur
        /// <summary>
        /// MinDur
        /// </summary>
        public int MinDur
        {
            get { return _minDur; }
            set { _minDur = value; }
        }
        #endregion
        #region MaxDur
        /// <summary>
        /// MaxDur
        /// </summary>
        public int MaxDur
        {
            get { return _maxDur; }
            set { _maxDur = value; }
        }
        #endregion

        #region Amount
        /// <summary>
        /// Amount
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        #endregion

        #region AdType_PriceID 
        /// <summary>
        /// AdType_PriceID 
        /// </summary>
        public Guid AdType_PriceID
        {
            get { return _adType_PriceID; }
            set { _adType_PriceID = value; }
        }
        #endregion

        #region AdType
        public int AdType
        {
            get { return _adType; }
            set { _adType = value; }
        }
        #endregion

        #region AdTypeStr
        public string AdTypeStr
        {
            get { return _adTypeStr; }
            set { _adTypeStr = value; }
        }
        #endregion

        #region FromDate
        public DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }
        #endregion

        #region ToDate
        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }
        #endregion
        #endregion

        #region Contructures
        /// <summary>
        /// PriceDetail
        /// </summary>
        public PriceDetailDTO()
            : base()
        {
        }

        /// <summary>
        /// PriceDetail
        /// </summary>
        /// <param name="obj">Object cần copy</param>
        public PriceDetailDTO(PriceDetailDTO obj)
        {
            // Every one of the twelve fields is copied, including both display strings and the
            // date window.
            _iD = obj._iD;
            _unit = obj._unit;
            _priceType = obj._priceType;
            _minDur = obj._minDur;
            _maxDur = obj._maxDur;
            _amount = obj._amount;
            _adType_PriceID = obj._adType_PriceID;
            _priceTypeStr = obj._priceTypeStr;
            _adType = obj._adType;
            _adTypeStr = obj._adTypeStr;
            _fromDate = obj._fromDate;
            _toDate = obj._toDate;
        }

        /// <summary>
        /// PriceDetail
        /// </summary>
        /// <param name="unit">Unit</param>
        /// <param name="priceType">PriceType</param>
        /// <param name="minDur">MinDur</param>
        /// <param name="maxDur">MaxDur</param>
        /// <param name="amount">Amount</param>
        /// <param name="adType_PriceID">AdType_PriceID </param>
        public PriceDetailDTO(int unit, short priceType, int minDur, int maxDur, int amount, Guid adType_PriceID)
        {
            // ID is not set here, so a row built this way has Guid.Empty as its key until the
            // caller assigns one.
            _unit = unit;
            _priceType = priceType;
            _minDur = minDur;
            _maxDur = maxDur;
            // The int argument is widened to decimal. For example, 1500000 becomes 1500000m, and
            // an amount with a fractional part cannot come in through this constructor.
            _amount = amount; ;
            _adType_PriceID = adType_PriceID;
        }
        #endregion
    }

 

}
