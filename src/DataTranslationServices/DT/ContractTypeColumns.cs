/*
 * Numbers contract type fields from ID at 0; All, 5, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum ContractTypeColumns
    {
        ID = 0,
        Code = 1,
        Name = 2,
        ContractSectionID = 3,
        Description = 4,
        All = 5,
    }
}
