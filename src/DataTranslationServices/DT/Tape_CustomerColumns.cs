/*
 * Numbers tape-to-customer fields from ID at 0; All, 5, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum Tape_CustomerColumns
    {
        ID = 0,
        TapeID = 1,
        CustomerID = 2,
        FromDate = 3,
        ToDate = 4,
        All = 5,

    }
}
