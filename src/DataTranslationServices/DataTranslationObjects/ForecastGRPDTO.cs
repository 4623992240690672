using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Forecast GRP Data transfer object
    /// </summary>
    public class ForecastGRPDTO : ObjectDTO
    {
        /// <summary>
        /// The name fields (_program, _market, _target, _user) are display text next to their IDs
        /// and are set separately.
        /// </summary>
        private Guid _iD;
        private DateTime _fromDate;
        private DateTime _toDate;
        private Guid _programID;
        private string _program;
        private Guid _marketID;
        private string _market;
        private Guid _targetID;
        private string _target;
        private Guid _userID;
        private string _user;
        private string _note;
        /// <summary>
        /// Forecast GRP value kept as decimal; only the copy constructor sets it, otherwise it starts at 0.
        /// </summary>
        private decimal _gRP;

        /// <summary>
        /// Get or set ID
        /// </summary>
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// Get or set FromDate
        /// </summary>
        public DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }
        /// <summary>
        /// Get or set ToDate
        /// </summary>
        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }
        /// <summary>
        /// Get or set ProgramID
        /// </summary>
        public Guid ProgramID
        {
            get { return _programID; }
            set { _programID = value; }
        }
        /// <summary>
        /// Get or set Program
        /// </summary>
        public string Program
        {
            get { return _program; }
            set { _program = value; }
        }
        /// <summary>
        /// Get or set MarketID
        /// </summary>
        public Guid MarketID
        {
            get { return _marketID; }
            set { _marketID = value; }
        }
        /// <summary>
        /// Get or set Market
        /// </summary>
        public string Market
        {
            get { return _market; }
            set { _market = value; }
        }
        /// <summary>
        /// Get or set TargetID
        /// </summary>
        public Guid TargetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        /// <summary>
        /// Get or set Target
        /// </summary>
        public string Target
        {
            get { return _target; }
            set { _target = value; }
        }
        /// <summary>
        /// Get or set UserID
        /// </summary>
        public Guid UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }
        /// <summary>
        /// Get or set User
        /// </summary>
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
        public decimal GRP
        {
            get { return _gRP; }
            set { _gRP = value; }
        }

        /// <summary>
        /// Default init
        /// </summary>
        public ForecastGRPDTO() { ID = Guid.NewGuid(); }
        /// <summary>
        /// Copy init
        /// </summary>
        /// <param name="obj"></param>
        public ForecastGRPDTO(ForecastGRPDTO obj)
        {
            // The copy keeps the same ID, so the copy refers to the same record.
            _iD = obj._iD;
            _fromDate = obj._fromDate;
            _toDate = obj._toDate;
            // IDs, dates, note, display names and GRP are all copied.
            _programID = obj._programID;
            _program = obj._program;
            _marketID = obj._marketID;
            _market = obj._market;
            _targetID = obj._targetID;
            _target = obj._target;
            _userID = obj._userID;
            _user = obj._user;
            _note = obj._note;
            _gRP = obj._gRP;
        }
        /// <summary>
        /// All fields init
        /// </summary>
        public ForecastGRPDTO(DateTime fromDate, DateTime toDate, Guid programID, Guid marketID, Guid targetID, Guid userID, string note)
        {
            // This constructor sets no ID, leaving Guid.Empty; the default constructor is the one
            // that creates a new Guid.
            _fromDate = fromDate;
            _toDate = toDate;
            _programID = programID;
            _marketID = marketID;
            _targetID = targetID;
            _userID = userID;
            // GRP is not a parameter and stays 0 until set.
            _note = note;
        }
    }
}
