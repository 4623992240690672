/*
 * Numbers payment term fields from ID at 0; All, 5, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum PaymentTermColumns
    {
        ID = 0,
		SectionID = 1,
		PaymentDate = 2,
		Amount = 3,
		Currency = 4,
        All = 5,

    }
}
