namespace TVAMS.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Spot.Status codes that count as an active spot (the SQL filters use "Status in (0, 1, 4)").
    /// </summary>
    public enum SpotStatus { Normal = 0, Late = 1, Compensated = 4 }

    /// <summary>
    /// Book policy of a contract section: 1 = not charged.
    /// </summary>
    public enum BookStatus { Free = 1 }

    /// <summary>
    /// Tape.Status codes that forbid booking (TapeModel: 0 not used, 1 in use, 2 bad, 3 returned).
    /// </summary>
    public enum TapeStatus { NotUsed = 0, Bad = 2, Returned = 3 }

    /// <summary>
    /// AdType.Kind: 0 = advertising (quảng cáo), 1 = promotion (quảng bá). The promo booking list
    /// (GetQuangBaDTOList, SearchQuangBa) asks for Spot, so Spot is the promotion kind.
    /// </summary>
    public enum KindOfADType { Spot = 1 }

    /// <summary>
    /// AdType.Style 4 = "Gạt".
    /// </summary>
    public enum AdStyle { Gat = 4 }

    /// <summary>
    /// PriceDetail.PriceType, in the order of PriceDetailModel's list.
    /// </summary>
    public enum PriceTypes { FIXED = 0, PERUNIT = 1, PERUNITUP = 2 }

    /// <summary>
    /// ContractSection.Type.
    /// </summary>
    public enum ContractSectionType { Service = 0, Strategy = 1, Barter = 2 }

    /// <summary>
    /// Audit.Action, in the order AuditModel shows them (same as ObjectCommand).
    /// </summary>
    public enum AuditAction { Create = 0, Update = 1, Delete = 2 }

    /// <summary>
    /// Result of comparing booked spots with the broadcast report or the event log. The values
    /// follow the row colours of DailySchedulerOrderFrm: 0 plain, 1 red, 2 blue, 3 yellow,
    /// 6 fuchsia (matched by campaign only); a matched row shows plain.
    /// </summary>
    public enum BroadcastStatus
    {
        None = 0,
        Matched = 0,
        UnMatched = 1,
        ErrorDaily = 2,
        ErrorEventLog = 3,
        PositionMisMatch = 4,
        MissTape = 5,
        MatchedByCampaign = 6,
        PlayedButNotBooked = 7,
    }
}
