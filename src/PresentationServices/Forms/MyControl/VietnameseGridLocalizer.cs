/*
 * Swaps the grid's group-panel prompt for a Vietnamese text and passes every other grid string to
 * the base localizer.
 */
using DevExpress.XtraGrid.Localization;

namespace TVAMS.PresentationServices.Forms.MyControl
{
    /// <summary>
    /// Vietnamese texts for the grids.
    /// </summary>
    public class VietnameseGridLocalizer : GridLocalizer
    {
        public override string GetLocalizedString(GridStringId id)
        {
            return id == GridStringId.GridGroupPanelText ? "Kéo tiêu đề cột vào đây để nhóm theo cột đó" : base.GetLocalizedString(id);
        }
    }
}
