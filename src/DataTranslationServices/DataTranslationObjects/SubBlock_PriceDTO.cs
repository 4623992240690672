/*
 * Holds a dated price assignment for a sub-block: the sub-block and price GUIDs together with a
 * from date and a to date.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
	/// <summary>
	/// It declares no base type, so unlike the other DTOs here it cannot be passed where an
	/// ObjectDTO is expected.
	/// </summary>
	public class SubBlock_PriceDTO 
	{
		private Guid _iD;
		private DateTime _fromDate;
		private DateTime _toDate;
		private Guid _subBlockID;
		private Guid _priceID;

		public Guid ID
		{
			get { return _iD; }
			set { _iD = value; }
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
		
		public SubBlock_PriceDTO()
		{
		}
	}
} // end of DataTranslationObjects namespace 
