/*
 * Numbers Chanel fields from ID at 0; All, 7, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum ChanelColumns
    {
        ID = 0, 
		Code = 1,
		Name = 2,
		Status = 3,
		Description = 4,
		LockSpot = 5,
        LockDays = 6,
        All = 7,

    }
}
