/*
 * Numbers product category fields; the field at 3 is spelled Desciption, and All is 4.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum ProductCategoryColumns
    {
        ID = 0,
		Code = 1,
		Name = 2,
        Desciption = 3,
        All = 4,
    }
}
