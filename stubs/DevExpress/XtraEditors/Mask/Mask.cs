// Stands in for DevExpress.XtraEditors.Mask: input masks are kept as settings and not enforced.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        RegEx
    }

    public enum AutoCompleteType
    {
        Strong,
        Optimistic
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }

        public MaskType MaskType { get; set; }

        public AutoCompleteType AutoComplete { get; set; }

        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
