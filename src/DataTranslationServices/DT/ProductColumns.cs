/*
 * Numbers product fields from ID at 0; All, 6, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum ProductColumns
    {
        ID = 0,
        ProductCategoryID = 1,
		Code = 2,
		Description = 3,
		BrandName = 4,
        Name = 5,
        All = 6,
    }
}
