// Stands in for DevExpress.XtraGrid.Localization.GridLocalizer: holds the active localizer; this grid shows no built-in texts.
namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; }
    }
}
