/*
 * Numbers daily schedule order fields from StartTime at 0 to CType at 33; unlike most enums here
 * it has neither an ID nor an All member.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum DailySchOrdColumns
    {
        StartTime = 0,
        EndTime = 1,
        Product = 2,
        BrandName = 3,
        AdType = 4,
        ProductCat = 5,
        DaySession = 6,
        Block = 7,
        SubBlock = 8,
        Contract = 9,
        Section = 10,
        Book = 11,
        SpotID = 12,
        Pending = 13,
        Position = 14,
        IsBroadcast = 15,
        SpotNote = 16,
        ScheduleTime = 17,
        BroadcastTime = 18,
        Duration = 19,
        SpotOrd = 20,
        TapeCode = 21,
        BookNote = 22,
        PrintedName = 23,
        Amount = 24,
        /// <summary>
        /// PrioritAmount is named as it stands, so code must use this exact spelling.
        /// </summary>
        PrioritAmount = 25,
        SlotID = 26,
        IntAdStyle = 27,
        TapeName = 28,
        Program = 29,
        Time = 30,
        MaxDur = 31,
        Color = 32,
        CType = 33,
    }
}
