// Stands in for DevExpress.Utils appearance objects: plain holders of colours, font and text options.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font _font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        /// <summary>
        /// Unlike DevExpress, setting this leaves Options.UseBackColor unchanged.
        /// </summary>
        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        // Falls back to the default control font, so handlers can always draw with it.
        public Font Font
        {
            get { return _font ?? Control.DefaultFont; }
            set { _font = value; }
        }

        internal bool HasFont
        {
            get { return _font != null; }
        }

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseFont { get; set; }

        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }

        public WordWrap WordWrap { get; set; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }

        public FormatType FormatType { get; set; }
    }
}
