/*
 * Numbers sub-block fields from ID at 0 to Description at 13, with PrintedName at 1 before Name at
 * 2; All, 14, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum SubBlockColumns
    {
        ID = 0,
        PrintedName = 1,
        Name = 2,
        BlockID = 3,
        Order = 4,
        MaxDuration = 5,
        StartDate = 6,
        EndDate = 7,
        Status = 8,
        StartTime = 9,
        EndTime = 10,
        PriceID = 11,
        PriorityPolicyID = 12,
        Description = 13,
        All = 14,

    }
}
