/*
 * Numbers CUT copy fields from ID at 0; All, 4, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum CUTCopyColumns
    {
        ID = 0,
        BlockID = 1,
        SubBlockID =2,
        DisplayName = 3,
        All = 4,
    }
}
