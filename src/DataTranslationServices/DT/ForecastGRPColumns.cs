/*
 * Numbers forecast GRP fields from ID at 0 to User at 12, with ID members before the matching name
 * members; All, 13, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum ForecastGRPColumns
    {
        ID = 0,
        FromDate = 1,
        ToDate = 2,
        ProgramID = 3,
        MarketID = 4,
        TargetID = 5,
        UserID = 6,
        Note = 7,
        GRP = 8,
        Program = 9,
        Market = 10,
        Target = 11,
        User = 12,
        All = 13,
      
    }
}
