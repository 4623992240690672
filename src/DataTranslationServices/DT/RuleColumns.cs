/*
 * Numbers rule fields from ID at 0; All, 7, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum RuleColumns
    {
        ID = 0,
		Name = 1,
		Conditional = 2,
		ValidFrom = 3,
        ValidTo = 4,
        Group = 5,
		Note = 6,
        All = 7,

    }
}
