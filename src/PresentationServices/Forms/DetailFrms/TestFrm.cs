using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Empty developer test window opened from the "Test" menu item.
    /// </summary>
    public partial class TestFrm : Form
    {
        public TestFrm()
        {
            InitializeComponent();
        }
    }
}
