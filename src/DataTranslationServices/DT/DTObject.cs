/*
 * Declares an empty class with no members in the DT namespace.
 */
using DataAccessServices;
using DataTranslationServices;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class DTObject
    {
    }
}
