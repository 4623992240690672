/*
 * Hosts a DevExpress grid docked to fill the whole control; the constructor only runs the
 * designer-built layout.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace TVAMS.PresentationServices.Forms.UserControls
{
    public partial class ObjGridUserCtr : System.Windows.Forms.UserControl
    {
        public ObjGridUserCtr()
            : base()
        {
            InitializeComponent();  
        }
    }
}
