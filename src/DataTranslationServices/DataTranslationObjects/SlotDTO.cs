/*
 * Holds one slot row as plain properties, plus a copy constructor that makes a separate instance
 * from an existing slot. Properties read and write their fields with no validation.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Slot of a sub block (one week day over a date range), with its price and priority policy.
    /// </summary>
    public class SlotDTO : ObjectDTO
    {
        #region Local Variables

        private Guid _iD;
        /// <summary>
        /// SubBlockID, PriceID and PriorityPolicyID are keys only; the referenced rows are not
        /// loaded here.
        /// </summary>
        private Guid _subBlockID;
        private Guid _priceID;
        private Guid _priorityPolicyID;
        /// <summary>
        /// A short with no range check; this class does not fix how days are numbered.
        /// </summary>
        private short _weekDay;
        /// <summary>
        /// Nothing keeps StartDate on or before EndDate, and IssueDate is separate from both.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        private DateTime _issueDate;
        private string _description;
        private Guid _programID;

        #endregion

        #region Constructor

        public SlotDTO()
        {
        }

        /// <summary>
        /// Copies all ten fields from obj. Each one is a value type or an immutable string, so
        /// later changes to either object do not affect the other. obj must not be null.
        /// </summary>
        public SlotDTO(SlotDTO obj)
        {
            this._iD = obj._iD;
            this._subBlockID = obj._subBlockID;
            this._priceID = obj._priceID;
            this._priorityPolicyID = obj._priorityPolicyID;
            this._weekDay = obj._weekDay;
            this._startDate = obj._startDate;
            this._endDate = obj._endDate;
            this._issueDate = obj._issueDate;
            this._description = obj._description;
            this._programID = obj._programID;
        }

        #endregion

        #region Gets/Sets

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public Guid SubBlockID
        {
            get { return _subBlockID; }
            set { _subBlockID = value; }
        }

        public Guid PriceID
        {
            get { return _priceID; }
            set { _priceID = value; }
        }

        public Guid PriorityPolicyID
        {
            get { return _priorityPolicyID; }
            set { _priorityPolicyID = value; }
        }

        public short WeekDay
        {
            get { return _weekDay; }
            set { _weekDay = value; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public DateTime IssueDate
        {
            get { return _issueDate; }
            set { _issueDate = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public Guid ProgramID
        {
            get { return _programID; }
            set { _programID = value; }
        }

        #endregion
    }
}
