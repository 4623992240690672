/*
 * Numbers contract section fields from ID at 0 to PriorityDiscount at 35; members after
 * Description at 25 continue the same sequence, and All, 36, equals the field count.
 */
using System;

namespace TVAMS.DataTranslationServices.DT
{
    public enum ContractSectionColumns
    {
        ID = 0,
		Code = 1,
		Name = 2,
		ContractID = 3,
		Status = 4,
		Discount = 5,
		Currency = 6,
		Value = 7,
		ExcludeValue = 8,
		ValidFrom = 9,
		ValidTo = 10,
		Type = 11,
		BookPolicy = 12,
		IncomePolicy = 13,
		InvoicePolicy = 14,
		PriorityPolicy = 15,
		InvoiceDay  = 16,
		PaymentDay = 17,
		MaxBookSpot = 18,
		MaxBookValue = 19,
		MaxBookPriority = 20,
		MaxPriorityValue = 21,
		MaxPriorityPercent = 22,
		MaxGoldenValue = 23,
		MaxGoldenPercent = 24,
		Description = 25,
        /// <summary>
        /// Fields from here on are numbered after Description, so Description is not the last
        /// field.
        /// </summary>
        ContractTypeID = 26,
        MaxPrioritySpot = 27,
        MaxGoldenSpot = 28,
        CType = 29,
        RequestRating = 30,
        CPRP = 31,
        MaxGRP = 32,
        MaxPercent = 33,
        BonusDiscount = 34,
        PriorityDiscount = 35,
        All = 36,
    }
}
