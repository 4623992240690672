// Stands in for the DevExpress.Utils enumerations used by the designer code.
namespace DevExpress.Utils
{
    // Default (unset) comes first so that an option left alone defers to the view-wide setting.
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    public enum FormatType
    {
        Numeric,
        DateTime,
        Custom
    }

    public enum HorzAlignment
    {
        Center
    }

    public enum WordWrap
    {
        NoWrap
    }
}
