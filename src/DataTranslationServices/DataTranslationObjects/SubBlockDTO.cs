/*
 * Holds one sub-block as an ObjectDTO. It carries the block link, display names, order, duration
 * limit, date range, daily start and end time, status, price and priority policy links, and a
 * description. BookingCUTDT reads similar columns from the SubBlock table, listing only rows with
 * status 2 and sorting by start time and order within a block.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
	public class SubBlockDTO : ObjectDTO 
	{
        private Guid _iD;
        private string _printedName;
        private string _name;
        private Guid _blockID;
        /// <summary>
        /// Order is a short. BookingCUTDT sorts cuts within a block by the matching column.
        /// </summary>
        private short _order;
        private int _maxDuration;
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// Status is a plain int. BookingCUTDT lists only sub-blocks whose status is 2.
        /// </summary>
        private int _status;
        private DateTime _startTime;
        private DateTime _endTime;
        private Guid _priceID;
        private Guid _priorityPolicyID;
        private string _description;

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        
        /// <summary>
        /// PrintedName and Name both appear in BookingCUTDT's output, with Name serving as the cut.
        /// </summary>
        public string PrintedName
        {
            get { return _printedName; }
            set { _printedName = value; }
        }
        
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        public Guid BlockID
        {
            get { return _blockID; }
            set { _blockID = value; }
        }
        
        public short Order
        {
            get { return _order; }
            set { _order = value; }
        }
        
        public int MaxDuration
        {
            get { return _maxDuration; }
            set { _maxDuration = value; }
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
        
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }
        
        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        
        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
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
        
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// All fields keep their defaults. Unlike ReceiptDetailDTO, no ID is generated here, and
        /// the strings are null.
        /// </summary>
        public SubBlockDTO() { }
        
        /// <summary>
        /// Copies all fourteen fields, including ID, so the copy refers to the same sub-block. The
        /// strings are shared, which does not matter because strings cannot change.
        /// </summary>
        public SubBlockDTO(SubBlockDTO obj)
        {
            _iD = obj._iD;
            _printedName = obj._printedName;
            _name = obj._name;
            _blockID = obj._blockID;
            _order = obj._order;
            _maxDuration = obj._maxDuration;
            _startDate = obj._startDate;
            _endDate = obj._endDate;
            _status = obj._status;
            _startTime = obj._startTime;
            _endTime = obj._endTime;
            _priceID = obj._priceID;
            _priorityPolicyID = obj._priorityPolicyID;
            _description = obj._description;
        }

		/// <summary>
		/// Takes every field except ID, in declaration order, so ID stays at its default until it
		/// is set.
		/// </summary>
		public SubBlockDTO(string printedName, string name, Guid blockID, short order, int maxDuration, DateTime startDate, DateTime endDate, int status, DateTime startTime, DateTime endTime, Guid priceID, Guid priorityPolicyID, string description)
		{
            _printedName = printedName;
            _name = name;
            _blockID = blockID;
            _order = order;
            _maxDuration = maxDuration;
            _startDate = startDate;
            _endDate = endDate;
            _status = status;
            _startTime = startTime;
            _endTime = endTime;
            _priceID = priceID;
            _priorityPolicyID = priorityPolicyID;
            _description = description;
        }
	}
} // end of DataTranslationObjects namespace 
