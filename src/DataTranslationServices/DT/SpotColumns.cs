/*
 * Numbers spot fields from ID at 0 to Color at 18; All, 19, equals the field count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum SpotColumns
    {
        ID = 0,
        /// <summary>
        /// BookScheudlerID and Policty at 13 are spelled as shown and must be referenced that way.
        /// </summary>
        BookScheudlerID = 1,
        SlotID = 2,
        BookDate = 3,
        Position = 4,
        Ord = 5,
        Note = 6,
        Amount = 7,
        PriorityAmount = 8,
        IsBroadcast = 9,
        Status = 10,
        ScheduleTime = 11,
        BroadcastTime = 12,
        Policty = 13,
        Priority = 14,
        Pending = 15,
        GPRP = 16,
        CUTSplitID = 17,
        Color = 18,
        All = 19,
    }
}
