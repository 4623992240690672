/*
 * Numbers sub-block price fields from ID at 0; All, 5, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum SubBlock_PriceColumns
    {
        ID = 0,
		FromDate = 1,
		ToDate = 2,
		SubBlockID = 3,
		PriceID = 4,
        All = 5,

    }
}
