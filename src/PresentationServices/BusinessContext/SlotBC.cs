/*
 * Declares an empty business context class for slots, with no members.
 */
namespace TVAMS.PresentationServices.BusinessContext
{
    public class SlotBC
    {
    }
}
