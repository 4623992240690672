/*
 * Numbers app user to group link fields; All, 3, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum AppUser_GroupColumns
    {
        ID = 0,
        AppUserID = 1,
        GroupID = 2,
        All = 3,
    }
}
