/*
 * Numbers employee fields from ID at 0; All, 6, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum EmployeeColumns
    {
        ID = 0,
        Code = 1,
        Name = 2,
        Address = 3,
        Phone = 4,
        Description = 5,
        All = 6,
    }
}
