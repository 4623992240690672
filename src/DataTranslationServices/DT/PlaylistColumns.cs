/*
 * Numbers playlist fields from ID at 0 to DatePlaylist at 7; All is 8.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum PlaylistColumns
    {
        ID = 0,
		FileName  = 1,
		OnAir  = 2,
		In  = 3,
		Out  = 4,
		Duration  = 5,
		Note  = 6,
        DatePlaylist = 7,
        All = 8,
    }
}
