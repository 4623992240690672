/*
 * Numbers block group fields from ID at 0; All, 6, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum BlockGroupColumns
    {
        ID = 0,
        Name = 1,
        Code = 2,
        PrintedName = 3,
        Status = 4,
        Description = 5,
        All = 6,
    }
}
