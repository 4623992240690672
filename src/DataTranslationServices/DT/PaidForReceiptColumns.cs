/*
 * Numbers paid-for-receipt fields from ID at 0; All, 5, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum PaidForReceiptColumns
    {
        ID = 0, ReceiptID = 1,
		Paid = 2,
		PaidDate = 3,
		Note = 4,
        All = 5,

    }
}
