/*
 * Holds one day session: an ID, code, name, start and end times, a discount stored as a short, and
 * a description. The default constructor leaves every field at its default value. The copy
 * constructor duplicates another instance including its ID, and the value constructor sets
 * everything except the ID.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class DaySessionDTO : ObjectDTO
    {

        #region Local Variable

        private Guid _iD;
        private string _code;
        private string _name;
        private DateTime _startTime;
        private DateTime _endTime;
        private short _discount;
        private string _description;

        #endregion

        #region Properties

        public Guid ID
        {
            set { _iD = value; }
            get { return _iD; }
        }

        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }

        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        public DateTime StartTime
        {
            set { _startTime = value; }
            get { return _startTime; }
        }

        public DateTime EndTime
        {
            set { _endTime = value; }
            get { return _endTime; }
        }

        public short Discount
        {
            set { _discount = value; }
            get { return _discount; }
        }

        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }

        #endregion

        #region Customize

        /// <summary>
        /// No ID is generated here, unlike BlockNamesDTO. ID starts as Guid.Empty, strings as null,
        /// times as DateTime.MinValue and Discount as 0.
        /// </summary>
        public DaySessionDTO() { }

        /// <summary>
        /// obj must not be null. Its ID is copied, so both instances have the same identity.
        /// </summary>
        public DaySessionDTO(DaySessionDTO obj)
        {
            this._iD = obj._iD;
            this._code = obj._code;
            this._name = obj._name;
            this._startTime = obj._startTime;
            this._endTime = obj._endTime;
            this._discount = obj._discount;
            this._description = obj._description;
        }

        /// <summary>
        /// ID is left as Guid.Empty; callers assign it separately if they need one.
        /// </summary>
        public DaySessionDTO(string code,
                             string name,
                             DateTime startTime,
                             DateTime endTime,
                             short discount,
                             string description)
        {
            this._code = code;
            this._name = name;
            this._startTime = startTime;
            this._endTime = endTime;
            this._discount = discount;
            this._description = description;
        }
        #endregion
    }
}
