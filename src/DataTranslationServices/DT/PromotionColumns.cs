/*
 * Numbers promotion fields from ID at 0 to ProgramID at 15; All, 16, equals the field count, so a
 * new field goes before it and All is raised.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum PromotionColumns
    {
        ID = 0,
		Code = 1,
		Name = 2,
		ValidFrom = 3,
        ValidTo = 4,
        BlockID = 5,
		CustomerID = 6,
		Content = 7,
		Style  = 8,
		Discount = 9,
		Value = 10,
		PriorityDiscount = 11,
		AdStyle  = 12,
		ContractID = 13,
		SectionID = 14,
        ProgramID = 15,
        All = 16,
    }
}
