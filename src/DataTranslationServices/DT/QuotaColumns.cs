/*
 * Numbers quota fields from ID at 0 to PriorityPercentBL at 15; All, 16, equals the field count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum QuotaColumns
    {
        ID = 0,
		Code = 1,
		Name = 2,
        CustomerID = 3,
        BlockID = 4,
		StartTime = 5,
		EndTime  = 6,
		GoldenPercent = 7,
		GoldenSpot = 8,
		PriorityPercent = 9,
		PrioritySpot = 10,
		Description = 11,
		Status = 12,
		Discount = 13,
		GoldenPercentBL = 14,
		PriorityPercentBL = 15,
		All = 16,
    }
}
