/*
 * Numbers priority policy detail fields from ID at 0 to Description at 8; All is 9.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum PriorityPolicyDetailColumns
    {
        ID = 0,
		PriorityPolicyID = 1,
		Name = 2,
		SpotPos = 3,
		Unit = 4,
		PolicyType = 5,
		AddedPercent = 6,
		AddedValue = 7,
        Description = 8,
        All = 9,
    }
}
