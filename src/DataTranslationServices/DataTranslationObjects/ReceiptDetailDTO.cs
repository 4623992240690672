/*
 * Holds one receipt detail: an amount together with the GUIDs of its row, its receipt and its
 * term, matching the four columns that ReceiptDetailDT writes.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
	public class ReceiptDetailDTO : ObjectDTO 
	{
		private Guid _iD;
		private Guid _receiptID;
		private Guid _termID;
		private Decimal _amount;
       
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        
        public Guid ReceiptID
        {
            get { return _receiptID; }
            set { _receiptID = value; }
        }
        
        public Guid TermID
        {
            get { return _termID; }
            set { _termID = value; }
        }
        
        public Decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        
        public ReceiptDetailDTO()
        {
            // Each new instance gets a fresh ID.
            ID = Guid.NewGuid();
        }

        public ReceiptDetailDTO(ReceiptDetailDTO obj)
        {
            // Copies all four fields, ID included, so the copy refers to the same row.
            _iD = obj._iD;
            _receiptID = obj._receiptID;
            _termID = obj._termID;
            _amount = obj._amount;
        }

		/// <summary>
		/// This constructor does not run the parameterless one, so ID keeps its default unless it
		/// is set afterward.
		/// </summary>
		public ReceiptDetailDTO(Guid receiptID, Guid termID, Decimal amount)
		{
            _receiptID = receiptID;
            _termID = termID;
            _amount = amount;
        }
	}
} // end of DataTranslationObjects namespace 
