/*
 * Numbers day session fields from ID at 0; All, 7, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum DaySessionColumns
    {
        ID = 0,
        Code = 1,
        Name = 2,
        StartTime = 3,
        EndTime = 4,
        Discount = 5,
        Description = 6,
        All = 7,
    }
}
