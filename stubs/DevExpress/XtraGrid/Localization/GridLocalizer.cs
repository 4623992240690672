// Stands in for DevExpress.XtraGrid.Localization.GridLocalizer: holds the active localizer and the grid's one built-in text.
namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        GridGroupPanelText
    }

    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; }

        public virtual string GetLocalizedString(GridStringId id)
        {
            return "Drag a column header here to group by that column";
        }
    }
}
