/*
 * Numbers program fields with one weekday member each, from Mo at 7 to Su at 13; All, 14, is their
 * count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum ProgramColumns
    {
        ID = 0,
        Code = 1,
        Name = 2,
        StartTime = 3,
		EndTime = 4,
		Description = 5,
        BlockID = 6,
		Mo  = 7,
		Tu  = 8,
		We  = 9,
		Th  = 10,
		Fr  = 11,
		Sa  = 12,
        Su = 13,
        All = 14,
		
    }
}
