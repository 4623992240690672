// Stands in for DevExpress.XtraPrinting export options.
namespace DevExpress.XtraPrinting
{
    public enum TextExportMode
    {
        Text
    }

    public class XlsExportOptions
    {
        public TextExportMode TextExportMode { get; set; }
    }
}
