namespace TVAMS.BusinessServices.BusinessObjects
{
    /// <summary>
    /// Spot.Policty codes, as in the booking form's policy list: 0 by contract section,
    /// 1 charged, 2 not charged, 3 promotional (keeps its own amount).
    /// </summary>
    public enum SpotPolicy { Default = 0, Free = 2, Added = 3 }
}
