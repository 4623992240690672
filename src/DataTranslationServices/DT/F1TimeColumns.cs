/*
 * Numbers two F1 time fields, Date and Now; All is 2.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum F1TimeColumns
    {
        Date = 0,
        Now = 1,
        All = 2,
    }
}
