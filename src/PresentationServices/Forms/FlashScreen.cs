using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms
{
    /// <summary>
    /// Start-up splash screen: the program name on a borderless, centred window.
    /// </summary>
    public partial class FlashScreen : Form
    {
        public FlashScreen()
        {
            InitializeComponent();
        }
    }
}
