/*
 * Numbers configuration fields from ID at 0 to Value at 3; All is 4.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum ConfigurationColumns
    {
        ID = 0,
        Code = 1,
        Description = 2,
        Value = 3,
        All = 4,
    }
}
