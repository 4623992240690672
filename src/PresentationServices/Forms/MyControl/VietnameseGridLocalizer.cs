using DevExpress.XtraGrid.Localization;

namespace TVAMS.PresentationServices.Forms.MyControl
{
    /// <summary>
    /// Vietnamese texts for the grids. The grid in use shows no built-in texts of its own
    /// (GridLocalizer has nothing to override), so this only selects the localizer.
    /// </summary>
    public class VietnameseGridLocalizer : GridLocalizer
    {
    }
}
