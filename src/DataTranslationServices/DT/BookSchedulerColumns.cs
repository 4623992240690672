/*
 * Numbers book scheduler fields from 0 to 31 and booking CUT fields from 0 to 4; only the first
 * enum ends with an All member.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum BookSchedulerColumns
    {
        ID = 0,
        TapeID = 1,
        ChanelID = 2,
        ContractID = 3,
        ContractSectionID = 4,
        Name = 5,
        RegisterDate = 6,
        ValidFrom = 7,
        ValidToDate = 8,
        GPRP = 9,
        Status = 10,
        Note = 11,
        Code = 12,
        JobCodeID = 13,
        SpotCount = 14,
        BookNumber = 15,
        Adjusted = 16,
        PrintedCNPS = 17,
        UserID = 18,
        CreateTime = 19,
        ModifiedTime = 20,
        GRPID = 21,
        TapeCode = 22,
        ChanelCode = 23,
        ContractCode = 24,
        ContractSectionCode = 25,
        JobCode = 26,
        ProductCode = 27,
        UserCode = 28,
        Customer = 29,
        TapeDur = 30,
        Total = 31,
        /// <summary>
        /// All, 32, equals the count of members above it, so adding a field before it means raising
        /// All to match.
        /// </summary>
        All = 32,
    }

    /// <summary>
    /// Has no All member; its five members run from DaySessionName at 0 to DayTime at 4.
    /// </summary>
    public enum BookingCUTColumns
    {
        DaySessionName = 0,
        PrintedName = 1,
        SubBlockName = 2,
        SpotNumber = 3,
        DayTime = 4,

    }
}
