/*
 * Numbers CNPSNO fields implicitly from ID at 0, so All comes out as 5.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum CNPSNOColumns
    {
        ID,
        Section,
        TapeCode,
        Time,
        CNPS,
        All
    }
}
