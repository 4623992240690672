/*
 * Carries one GRP record between layers. It holds identifiers for the record, tape, contract
 * section, target and market, several decimal GRP figures, a booking month, a from/to date range,
 * and Target and Market strings. Every property is a plain wrapper over its backing field with no
 * validation. The three constructors fill nothing, everything, or everything except ID, Target and
 * Market.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
	public class GRPDTO : ObjectDTO
	{
        private Guid _iD;
        private Guid _tapeID;
        private Guid _contractSectionID;
        private decimal _requestGRP;
        private decimal _gPRP;
        private decimal _maxGRP;
        private decimal _maxGRPPercent;
        private decimal _cPRP;
        private string _note;
        private DateTime _bookMonth;
        private decimal _purchaseGRP;
        private DateTime _fromDate;
        private DateTime _toDate;
        private Guid _targetID;
        private Guid _marketID;
        /// <summary>
        /// The Target and Market strings are stored apart from TargetID and MarketID, and nothing
        /// in this class keeps each pair consistent.
        /// </summary>
        private string _Target;
        private string _Market;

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

        public Guid ContractSectionID
        {
            get { return _contractSectionID; }
            set { _contractSectionID = value; }
        }

        public decimal RequestGRP
        {
            get { return _requestGRP; }
            set { _requestGRP = value; }
        }

        public decimal GPRP
        {
            get { return _gPRP; }
            set { _gPRP = value; }
        }

        public decimal MaxGRP
        {
            get { return _maxGRP; }
            set { _maxGRP = value; }
        }

        public decimal MaxGRPPercent
        {
            get { return _maxGRPPercent; }
            set { _maxGRPPercent = value; }
        }

        public decimal CPRP
        {
            get { return _cPRP; }
            set { _cPRP = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public DateTime BookMonth
        {
            get { return _bookMonth; }
            set { _bookMonth = value; }
        }

        public decimal PurchaseGRP
        {
            get { return _purchaseGRP; }
            set { _purchaseGRP = value; }
        }

        /// <summary>
        /// FromDate and ToDate are not checked against each other here, so a range whose ToDate
        /// falls before its FromDate is accepted.
        /// </summary>
        public DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }

        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }

        public Guid TargetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }

        public Guid MarketID
        {
            get { return _marketID; }
            set { _marketID = value; }
        }

        public string Target
        {
            get { return _Target; }
            set { _Target = value; }
        }

        public string Market
        {
            get { return _Market; }
            set { _Market = value; }
        }

        /// <summary>
        /// Leaves every Guid as Guid.Empty, every decimal as 0, every DateTime as DateTime.MinValue
        /// and every string as null.
        /// </summary>
        public GRPDTO()
        {
        }

        /// <summary>
        /// Copy constructor; obj must not be null. Target and Market are read through their
        /// properties and the rest straight from fields, which gives the same values because the
        /// properties only return those fields.
        /// </summary>
        public GRPDTO(GRPDTO obj)
        {
            this._iD = obj._iD;
            this._tapeID = obj._tapeID;
            this._contractSectionID = obj._contractSectionID;
            this._requestGRP = obj._requestGRP;
            this._gPRP = obj._gPRP;
            this._maxGRP = obj._maxGRP;
            this._maxGRPPercent = obj._maxGRPPercent;
            this._cPRP = obj._cPRP;
            this._note = obj._note;
            this._bookMonth = obj._bookMonth;
            this._purchaseGRP = obj._purchaseGRP;
            this._fromDate = obj._fromDate;
            this._toDate = obj._toDate;
            this._targetID = obj._targetID;
            this._marketID = obj._marketID;
            this._Target = obj.Target;
            this._Market = obj.Market;
        }

        /// <summary>
        /// Parameters follow the field order from TapeID to MarketID. ID stays Guid.Empty and
        /// Target and Market stay null, so a caller that needs them must set them afterwards.
        /// </summary>
        public GRPDTO(Guid tapeID, Guid contractSectionID, decimal requestGRP, decimal gPRP, decimal maxGRP, decimal maxGRPPercent, decimal cPRP, string note, DateTime bookMonth, decimal purchaseGRP, DateTime fromDate, DateTime toDate, Guid targetID, Guid marketID)
        {
            this._tapeID = tapeID;
            this._contractSectionID = contractSectionID;
            this._requestGRP = requestGRP;
            this._gPRP = gPRP;
            this._maxGRP = maxGRP;
            this._maxGRPPercent = maxGRPPercent;
            this._cPRP = cPRP;
            this._note = note;
            this._bookMonth = bookMonth;
            this._purchaseGRP = purchaseGRP;
            this._fromDate = fromDate;
            this._toDate = toDate;
            this._targetID = targetID;
            this._marketID = marketID;
        }
    }
}
