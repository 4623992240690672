/*
 * Numbers by-minutes fields from ID at 0; All, 9, is their count.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum ByMinutesColumns {
		ID = 0,
		Date = 1,
		Timebands  = 2,
		Programs  = 3,
		Bprograms = 4,
		Rtg  = 5,
		Target  = 6,
		Market  = 7,
		Channel  = 8,
		All = 9,
	}
}
