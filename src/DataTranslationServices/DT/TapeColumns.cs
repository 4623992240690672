/*
 * Numbers tape fields from ID at 0 to IsAllowPriority at 20; All, 21, equals the field count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum TapeColumns
    {
        ID = 0,
		Code = 1,
		Duration = 2,
		Status = 3,
		ValidFrom = 4,
		ValidTo = 5,
		ProductID = 6,
		/// <summary>
		/// AddTypeID is spelled as shown, while AdTypeCode at 13 uses the other spelling.
		/// </summary>
		AddTypeID = 7,
        Description = 8,
        CustomerID = 9,
        Name = 10,
        CustomerCode = 11,
        ProductCode = 12,
        AdTypeCode = 13,
        UserID = 14,
        UserCode = 15,
        Campaign = 16,
        ModifiedTime = 17,
        ApprovedDate = 18,
        IsAllowGolden = 19,
        IsAllowPriority =20,
        All = 21,
    }
}
