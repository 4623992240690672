/*
 * Links a tape to a customer for a date range, carrying the row ID and both GUIDs as an ObjectDTO.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
	public class Tape_CustomerDTO : ObjectDTO 
	{
        private Guid _iD;
        private Guid _tapeID;
        private Guid _customerID;
        private DateTime _fromDate;
        private DateTime _toDate;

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
        
        public Guid CustomerID
        {
            get { return _customerID; }
            set { _customerID = value; }
        }
        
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
        
        /// <summary>
        /// The parameterless constructor leaves ID and both dates at their defaults.
        /// </summary>
        public Tape_CustomerDTO() { }
        
        /// <summary>
        /// Copies all five fields, ID included, so both objects refer to the same link.
        /// </summary>
        public Tape_CustomerDTO(Tape_CustomerDTO obj)
        {
            _iD = obj._iD;
            _tapeID = obj._tapeID;
            _customerID = obj._customerID;
            _fromDate = obj._fromDate;
            _toDate = obj._toDate;
        }

		/// <summary>
		/// ID is not assigned here and keeps its default until a caller sets it.
		/// </summary>
		public Tape_CustomerDTO(Guid tapeID, Guid customerID, DateTime fromDate, DateTime toDate)
		{
            _tapeID = tapeID;
            _customerID = customerID;
            _fromDate = fromDate;
            _toDate = toDate;
        }
	}
} // end of DataTranslationObjects namespace 
