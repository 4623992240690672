/*
 * Numbers app user fields from ID at 0 to EmployeeID at 7; All is 8, the field count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum AppUserColumns
    {
        ID = 0,
        UserName = 1,
        Password = 2,
        ValidFromDate = 3,
        ValidToDate = 4,
        Status = 5,
        Kind = 6,
        EmployeeID = 7,
        All = 8,
    }
}
