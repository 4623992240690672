/*
 * Numbers customer fields from ID at 0 to ERPCode at 12; All, 13, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum CustomerColumns
    {
        ID= 0,
		Code = 1,
		Name = 2,
		PrintedName = 3,
		Address = 4,
		Kind = 5,
		Status = 6,
		Phone = 7,
		Fax = 8,
		TaxCode = 9,
		Description = 10,
        CustomerGroupID = 11,
        ERPCode = 12,
        All = 13, 
    }
}
