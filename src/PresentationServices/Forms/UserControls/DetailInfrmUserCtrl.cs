/*
 * Small header control that stores a name and a code. Setting Code also copies it into the info
 * label, while DetailName is only stored.
 */
using System.Windows.Forms;


namespace TVAMS.PresentationServices.Forms.UserControls
{
    public partial class DetailInfrmUserCtrl : UserControl
    {
        private string _code = "";
        private string _Name = "";

        public string DetailName
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Code
        {
            get { return _code; }
            set
            {
                _code = value;
                // The designer builds this label hidden, so the new text does not show until its
                // Visible is set to true.
                labelControl_Info.Text = _code;
            }
        }

        public DetailInfrmUserCtrl()
        {
            InitializeComponent();
        }
    }
}
