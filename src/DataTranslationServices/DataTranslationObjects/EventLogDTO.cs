/*
 * Plain property holder for one event-log line; every property reads or writes its field directly,
 * with no parsing or checks.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// One broadcast line of an event log, or of the booked spots it is compared with; BroadcastState holds the comparison result.
    /// </summary>
    public class EventLogDTO : ObjectDTO
    {
        #region Local Variables

        private DateTime _date;
        /// <summary>
        /// BroadcastTime is kept as text, apart from the DateTime Date, so combining the two or
        /// sorting by time needs parsing by the caller.
        /// </summary>
        private string _broadcastTime;
        /// <summary>
        /// TapeCode and TapeName are strings, and no tape ID is kept.
        /// </summary>
        private string _tapeCode;
        private string _product;
        private string _tapeName;
        /// <summary>
        /// An int whose unit is not set here.
        /// </summary>
        private int _duration;
        /// <summary>
        /// A free string; this class defines no allowed values.
        /// </summary>
        private string _broadcastState;

        #endregion

        #region Constructor

        public EventLogDTO()
        {
        }

        #endregion

        #region Gets/Sets

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public string BroadcastTime
        {
            get { return _broadcastTime; }
            set { _broadcastTime = value; }
        }

        public string TapeCode
        {
            get { return _tapeCode; }
            set { _tapeCode = value; }
        }

        public string Product
        {
            get { return _product; }
            set { _product = value; }
        }

        public string TapeName
        {
            get { return _tapeName; }
            set { _tapeName = value; }
        }

        public int Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        public string BroadcastState
        {
            get { return _broadcastState; }
            set { _broadcastState = value; }
        }

        #endregion
    }
}
