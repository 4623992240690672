// Stands in for the DevExpress.XtraEditors enumerations used by the designer code.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        TopCenter,
        TopLeft
    }

    public enum LabelLineOrientation
    {
        Horizontal
    }

    public enum LineLocation
    {
        Center
    }

    // Panel1 is the default fixed panel.
    public enum SplitFixedPanel
    {
        Panel1,
        Panel2
    }

    // Both is the default: both panels shown.
    public enum SplitPanelVisibility
    {
        Both,
        Panel2
    }
}
