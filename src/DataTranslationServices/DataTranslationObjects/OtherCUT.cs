/*
 * A plain holder of settable values: two strings and five integers, with no logic or checks
 * between them.
 */
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class OtherCUT
    {
        /// <summary>
        /// Until set, the two strings stay null and the integer counts stay zero.
        /// </summary>
        public string CUT { get; set; }
        public string Time { get; set; }
        public int Inventtory { get; set; }
        public int bookedDur { get; set; }
        public int bookedSpot { get; set; }
        public int sameTVC { get; set; }
        public int sameProduct { get; set; }
    }
}
