/*
 * Numbers permission fields from ID at 0; All, 7, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum PermissionColumns
    {
        ID = 0,
		PermissionType = 1,
		ResourceID = 2,
		GroupID = 3,
		AppUserID =4,
		ValidFrom = 5,
		ValidTo = 6,
        All=7,
    }
}
