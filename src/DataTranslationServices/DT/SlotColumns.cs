/*
 * Numbers slot fields on one line from ID at 0; All, 10, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum SlotColumns
    {
        ID=0, SubBlockID=1,PriceID=2,PriorityPolicyID=3,WeekDay=4,StartDate=5,EndDate=6,IssueDate=7,Description=8,ProgramID=9,All=10
    }
}
