/*
 * Numbers contract fields from ID at 0 to CType at 14, with Description at 13; All, 15, equals the
 * field count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum ContractColumns
    {
        ID = 0,
		Code = 1,
		Name = 2,
		CustomerID = 3,
        EmployeeID = 4,
        BlockID = 5,
        ContractTypeID = 6,
        SignDate = 7,
		ValidFrom = 8,
		ValidTo = 9,
		SignSource = 10,
		Status = 11,
		Content = 12,
        Description = 13,
        CType = 14,
        All = 15,
		
    }
}
