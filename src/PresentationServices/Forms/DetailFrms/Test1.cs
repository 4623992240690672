/*
 * A small detail form that adds a text edit, a label and a button-edit control to DetailFrm.
 */
namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public partial class Test1 : DetailFrm
    {
        public Test1()
        {
            InitializeComponent();
        }
        
    }
}
