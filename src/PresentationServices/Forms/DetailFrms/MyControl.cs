using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Describes one editor of a detail form: the control, its caption and the model field it
    /// shows (see DetailFrm.GetControlFields).
    /// </summary>
    public class MyControl
    {
        private readonly Control _editor;
        private readonly string _caption;
        private readonly string _field;

        public MyControl(Control editor, string caption, string field)
        {
            _editor = editor;
            _caption = caption;
            _field = field;
        }
    }
}
