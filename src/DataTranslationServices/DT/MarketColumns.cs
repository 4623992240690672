/*
 * Numbers market fields ID, Name and Note; All, 3, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum MarketColumns
    {
        ID = 0,
        Name = 1,
        Note = 2,
        All = 3,
    }
}
