/*
 * Numbers block fields from ID at 0 to ChanelID at 17, with Description at 13 followed by four
 * more fields; All, 18, equals the field count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum BlockColumns
    {
        ID= 0,
        Code = 1,
        Name = 2,
        DaySessionID = 3,
        BlockGroupID = 4,
        PriorityPolicyID = 5,
        PriceID = 6,
        PrintedName = 7,
        MaxBookDuration = 8,
        ValidFrom = 9,
        ValidTo = 10,
        Status = 11,
        Discount = 12,
        Description = 13,
        IsGolden = 14,
        StartTime = 15,
        EndTime = 16,
        ChanelID = 17,
        All = 18,
    }
}
