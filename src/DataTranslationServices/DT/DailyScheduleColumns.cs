/*
 * Numbers daily schedule fields from ID at 0 to TotalDuration at 6; All is 7.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum DailyScheduleColumns
    {
        ID = 0,
        ChanelID = 1,
        Date = 2,
        Status = 3,
        Description = 4,
        TotalSpot = 5,
        TotalDuration = 6,
        All = 7,
    }
}
