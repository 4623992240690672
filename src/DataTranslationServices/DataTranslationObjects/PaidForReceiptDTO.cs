/*
 * Holds one payment made against a receipt: its own ID, the receipt's ID, the amount paid, the
 * payment date and a note, each exposed as a read/write property.
 */
using System;
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class PaidForReceiptDTO : ObjectDTO
    {
        public PaidForReceiptDTO()
        {
        }

        /// <summary>
        /// Create other instance base on the current
        /// </summary>
        /// <param name="obj"></param>
        public PaidForReceiptDTO(PaidForReceiptDTO obj)
        {
            // Copies all five fields, so edits to the new instance do not reach obj.
            _iD = obj._iD;
            _receiptID = obj._receiptID;
            _paid = obj._paid;
            _paidDate = obj._paidDate;
            _note = obj._note;
        }

        public PaidForReceiptDTO(Guid receiptID, Decimal paid, DateTime paidDate, string note)
        {
            // ID is left at its default; every other field comes from the arguments.
            _receiptID = receiptID;
            _paid = paid;
            _paidDate = paidDate;
            _note = note;
        }

        #region Mapping Database
        
		private System.Guid _iD;
		public System.Guid ID
		{
			get { return _iD; }
			set { _iD = value; }
		}
        private System.Guid _receiptID;
		public System.Guid ReceiptID
		{
			get { return _receiptID; }
			set { _receiptID = value; }
		}
        /// <summary>
        /// Decimal keeps the amount exact, with no binary floating-point rounding.
        /// </summary>
        private Decimal _paid;
		public Decimal Paid
		{
			get { return _paid; }
			set { _paid = value; }
		}
        private System.DateTime _paidDate;
		public System.DateTime PaidDate
		{
			get { return _paidDate; }
			set { _paidDate = value; }
		}
        private string _note;
		public string Note
		{
			get { return _note; }
			set { _note = value; }
		}
		
		
		#endregion
    }
}
