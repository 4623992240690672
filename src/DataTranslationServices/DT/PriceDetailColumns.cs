/*
 * Numbers price detail fields from ID at 0 to ToDate at 9; All, 10, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum PriceDetailColumns
    {
        ID = 0,
        Unit = 1,
        PriceType = 2,
        MinDur = 3,
        MaxDur = 4,
        Amount = 5,
        AdType_PriceID = 6,
        AdType = 7,
        FromDate = 8,
        ToDate = 9,
        All = 10,
    }
}
