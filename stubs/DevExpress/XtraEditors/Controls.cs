// Stands in for the DevExpress.XtraEditors labels, buttons, panels and forms: the matching Windows Forms controls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }

        public Color LineColor { get; set; }

        public LineLocation LineLocation { get; set; }

        public LabelLineOrientation LineOrientation { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            LookAndFeel = new UserLookAndFeel();
        }

        /// <summary>
        /// ButtonStyle, SuperTip and ImageLocation are only stored here; in DevExpress they set the
        /// border, the tooltip and the image position.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public SuperToolTip SuperTip { get; set; }

        public ImageLocation ImageLocation { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XtraForm : Form
    {
    }
}
