/*
 * Numbers section price fields from ID at 0; All, 5, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum SectionPriceColumns
    {
        ID = 0,
		SectionID = 1,
		BlockID = 2,
		PriceID = 3,
		Note = 4,
        All = 5,

    }
}
