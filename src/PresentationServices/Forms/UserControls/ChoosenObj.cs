/*
 * Holds three settable strings, Code, Name and acion, with no behavior.
 */
namespace TVAMS.PresentationServices.Forms.UserControls
{
    class ChoosenObj
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string acion { get; set; }
    }
}
