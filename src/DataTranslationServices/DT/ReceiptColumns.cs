/*
 * Numbers receipt fields from ID at 0 to Description at 9; All, 10, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum ReceiptColumns
    {
        ID = 0,
		ContractID = 1,
		Code = 2,
		SubCode = 3,
		Date = 4,
		Amount = 5,
		ForBook = 6,
		ForPriority = 7,
		PaymentType = 8,
		Description = 9,
        All = 10,

    }
}
