/*
 * Holds one spot record: its own ID, the IDs of its book scheduler, slot and CUT split, booking
 * and timing dates, position and order, amounts, flags, status, policy and priority codes, a GPRP
 * value and a color. Unlike the other DTOs here, it does not derive from ObjectDTO. The default
 * constructor generates a fresh GUID, the copy constructor takes field values from obj including
 * its ID, and the long value constructor sets the data fields but not the ID.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class SpotDTO
    {
        #region Local Variables

        private Guid _iD;
        private Guid _bookScheudlerID;
        private Guid _slotID;
        private DateTime _bookDate;
        /// <summary>
        /// A single char; when no constructor sets it, it defaults to '\0'.
        /// </summary>
        private char _position;
        private short _ord;
        private string _note;
        /// <summary>
        /// Amount and PriorityAmount are decimal, but the value constructor takes them as int, so
        /// values set through it have no fractional part. The setters accept any decimal.
        /// </summary>
        private decimal _amount;
        private decimal _priorityAmount;
        private bool _isBroadcast;
        private short _status;
        private DateTime _scheduleTime;
        private DateTime _broadcastTime;
        private short _policty;
        private short _priority;
        private bool _pending;
        private decimal _gPRP;
        private Guid _cUTSplitID;
        private string _color;

        #endregion

        #region Gets/Sets

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public Guid BookScheudlerID
        {
            get { return _bookScheudlerID; }
            set { _bookScheudlerID = value; }
        }

        public Guid SlotID
        {
            get { return _slotID; }
            set { _slotID = value; }
        }

        public DateTime BookDate
        {
            get { return _bookDate; }
            set { _bookDate = value; }
        }

        public char Position
        {
            get { return _position; }
            set { _position = value; }
        }

        public short Ord
        {
            get { return _ord; }
            set { _ord = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public decimal PriorityAmount
        {
            get { return _priorityAmount; }
            set { _priorityAmount = value; }
        }

        public bool IsBroadcast
        {
            get { return _isBroadcast; }
            set { _isBroadcast = value; }
        }

        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Only this constructor assigns a new GUID; the other two constructors do not call it.
        /// </summary>
        public SpotDTO()
        {
            this._iD = Guid.NewGuid();
        }

        public DateTime ScheduleTime
        {
            get { return _scheduleTime; }
            set { _scheduleTime = value; }
        }
        
        public DateTime BroadcastTime
        {
            get { return _broadcastTime; }
            set { _broadcastTime = value; }
        }
        
        public short Policty
        {
            get { return _policty; }
            set { _policty = value; }
        }
        
        public short Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }
        
        public bool Pending
        {
            get { return _pending; }
            set { _pending = value; }
        }
        
        public decimal GPRP
        {
            get { return _gPRP; }
            set { _gPRP = value; }
        }

        public Guid CUTSplitID
        {
            get { return _cUTSplitID; }
            set { _cUTSplitID = value; }
        }

        public string Color
        {
            set { _color = value; }
            get { return _color; }
        }

        #endregion

        #region Customize

        /// <summary>
        /// obj must not be null. Fields are assigned directly rather than through the properties,
        /// and the new instance takes obj's ID, so it has the same identity as obj.
        /// </summary>
        public SpotDTO(SpotDTO obj)
        {
            this._iD = obj._iD;
            this._bookScheudlerID = obj._bookScheudlerID;
            this._slotID = obj._slotID;
            this._bookDate = obj._bookDate;
            this._position = obj._position;
            this._ord = obj._ord;
            this._note = obj._note;
            this._amount = obj._amount;
            this._priorityAmount = obj._priorityAmount;
            this._isBroadcast = obj._isBroadcast;
            this._status = obj._status;
            this._scheduleTime = obj._scheduleTime;
            this._broadcastTime = obj._broadcastTime;
            this._policty = obj._policty;
            this._priority = obj._priority;
            this._pending = obj._pending;
            this._gPRP = obj._gPRP;
        }

        /// <summary>
        /// Does not chain to the default constructor, so ID stays Guid.Empty. CUTSplitID and Color
        /// are not parameters, so they keep Guid.Empty and null.
        /// </summary>
        public SpotDTO(Guid bookScheudlerID,
                        Guid slotID,
                        DateTime bookDate,
                        char position,
                        short ord,
                        string note,
                        int amount,
                        int priorityAmount,
                        bool isBroadcast,
                        short status,
                        DateTime scheduleTime,
                        DateTime broadcastTime,
                        short policty,
                        short priority,
                        bool pending,
                        decimal gPRP)
        {
            this._bookScheudlerID = bookScheudlerID;
            this._slotID = slotID;
            this._bookDate = bookDate;
            this._position = position;
            this._ord = ord;
            this._note = note;
            // The int argument widens to decimal implicitly with no loss; for example, 1500
            // becomes 1500m.
            this._amount = amount;
            this._priorityAmount = priorityAmount;
            this._isBroadcast = isBroadcast;
            this._status = status;
            this._scheduleTime = scheduleTime;
            this._broadcastTime = broadcastTime;
            this._policty = policty;
            this._priority = priority;
            this._pending = pending;
            this._gPRP = gPRP;
        }
        #endregion
    }
}
