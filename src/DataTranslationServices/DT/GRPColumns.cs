/*
 * Numbers GRP fields from ID at 0 to Market at 16, with TargetID and MarketID at 13 and 14 before
 * Target and Market; All, 17, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum GRPColumns
    {
        ID = 0,
        TapeID = 1,
        ContractSectionID = 2,
        RequestGRP = 3,
        GPRP = 4,
        MaxGRP = 5,
        MaxGRPPercent = 6,
        CPRP = 7,
        Note = 8,
        BookMonth = 9,
        PurchaseGRP = 10,
        FromDate = 11,
        ToDate = 12,
        TargetID = 13,
        MarketID =14,
        Target = 15,
        Market = 16,
        All = 17,
    }
}
