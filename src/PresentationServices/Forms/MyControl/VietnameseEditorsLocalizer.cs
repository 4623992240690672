using DevExpress.XtraEditors.Controls;

namespace TVAMS.PresentationServices.Forms.MyControl
{
    /// <summary>
    /// Vietnamese texts for the editors. The editors in use show no built-in texts of their own
    /// (Localizer has nothing to override), so this only selects the localizer.
    /// </summary>
    public class VietnameseEditorsLocalizer : Localizer
    {
    }
}
