/*
 * Numbers block name fields from ID at 0 to EndTime at 7; All, 8, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum BlockNamesColumns
    {
        ID = 0,
        Name = 1,
        Description = 2,
        BlockID = 3,
        StartDate = 4,
        EndDate = 5,
        StartTime = 6,
        EndTime = 7,
        All = 8,
    }
}
