/*
 * Numbers receipt detail fields from ID at 0; All, 4, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum ReceiptDetailColumns
    {
        ID = 0,
		ReceiptID = 1,
		TermID = 2,
		Amount = 3,
        All = 4,

    }
}
