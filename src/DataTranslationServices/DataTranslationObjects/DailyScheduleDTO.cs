/*
 * Holds one day's schedule for a channel as a mutable object. Its fields are ID, channel ID, date,
 * status, description, and spot and duration totals, each behind a plain get/set property. The
 * constructors are empty, a copy of every field, and a value form that leaves ID as Guid.Empty. A
 * nested enum names the status codes 0 and 3.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class DailyScheduleDTO : ObjectDTO
    {
        #region Declare variable

        private Guid _iD;
        private Guid _chanelID;
        private DateTime _date;
        /// <summary>
        /// Status is an int, so the nested enum needs a cast: (int)DailyScheduleStatus.Locked is 3.
        /// </summary>
        private int _status;
        private string _description;
        /// <summary>
        /// TotalSpot and TotalDuration are stored as given, and nothing in this class derives them.
        /// </summary>
        private int _totalSpot;
        private int _totalDuration;
        
        #endregion

        #region Properties
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public Guid ChanelID
        {
            get { return _chanelID; }
            set { _chanelID = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public int TotalSpot
        {
            get { return _totalSpot; }
            set { _totalSpot = value; }
        }

        public int TotalDuration
        {
            get { return _totalDuration; }
            set { _totalDuration = value; }
        }
        #endregion

        #region Constructor

        public DailyScheduleDTO() { }

        /// <summary>
        /// Copies all seven fields, ID included, and the description string reference is shared.
        /// </summary>
        public DailyScheduleDTO(DailyScheduleDTO obj)
        {
            _iD = obj._iD;
            _chanelID = obj._chanelID;
            _date = obj._date;
            _status = obj._status;
            _description = obj._description;
            _totalSpot = obj._totalSpot;
            _totalDuration = obj._totalDuration;
        }

        /// <summary>
        /// ID is not a parameter and stays Guid.Empty until it is assigned.
        /// </summary>
        public DailyScheduleDTO(Guid chanelID, DateTime date, int status, string description, int totalSpot, int totalDuration)
        {
            _chanelID = chanelID;
            _date = date;
            _status = status;
            _description = description;
            _totalSpot = totalSpot;
            _totalDuration = totalDuration;
        }
        
        #endregion

        /// <summary>
        /// DailySchedule.Status: 0 not scheduled yet; LockThisDate writes 3.
        /// </summary>
        public enum DailyScheduleStatus { NOT_READY = 0, Locked = 3 }
    }
}
