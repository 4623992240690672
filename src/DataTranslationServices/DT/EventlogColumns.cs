/*
 * Numbers event log fields 0 to 5 starting at Date, with no All member.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum EventlogColumns
    {
        Date = 0,
        BroadcastTime = 1,
        TapeCode = 2,
        Product = 3,
        TapeName = 4,
        Duration =5,
    }
}
