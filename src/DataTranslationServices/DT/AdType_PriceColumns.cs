/*
 * Numbers ad type price fields from ID at 0; All, 6, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum AdType_PriceColumns
    {
        ID = 0,
        Name = 1,
        Code = 2,
        AdTypeID = 3,
        PriceID = 4,
        Description = 5,
        All = 6,
    }
}
