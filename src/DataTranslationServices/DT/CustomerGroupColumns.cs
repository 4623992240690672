/*
 * Numbers customer group fields from ID at 0; All, 5, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum CustomerGroupColumns
    {
        ID = 0,
        Name = 1,
        Code = 2,
        Status = 3,
        Description = 4,
        All = 5,
    }
}
