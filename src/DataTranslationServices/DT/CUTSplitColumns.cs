/*
 * Numbers CUT split fields from ID at 0; All, 5, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum CUTSplitColumns
    {
        ID = 0,
        Name = 1,
        Order = 2,
        SubBlockID = 3,
        Status = 4,
        All = 5,
    }
}
