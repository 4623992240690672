/*
 * Numbers ad type fields from ID at 0 to Style at 8; All, 9, equals that count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum AdTypeColumns
    {
        ID = 0,
        Code = 1,
        Name = 2,
        AdTypeGroupID = 3,
        AdTypeID = 4,
        Discount = 5,
        Description = 6,
        Kind = 7,
        Style = 8,
        All = 9,
    }
}
