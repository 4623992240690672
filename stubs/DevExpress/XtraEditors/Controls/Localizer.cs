// Stands in for DevExpress.XtraEditors.Controls.Localizer: holds the active localizer; the editors here show no built-in texts.
namespace DevExpress.XtraEditors.Controls
{
    public class Localizer
    {
        public static Localizer Active { get; set; }
    }
}
