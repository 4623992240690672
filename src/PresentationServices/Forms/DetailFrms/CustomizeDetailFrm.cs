using System;
using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Theme chooser: the chosen skin is set on the DevExpress default look and feel, which all
    /// DevExpress controls of the program follow.
    /// </summary>
    public partial class CustomizeDetailFrm : Form
    {
        public CustomizeDetailFrm()
        {
            InitializeComponent();
            comboBoxEdit_Skin.Text = defaultLookAndFeel1.LookAndFeel.SkinName;
        }

        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            defaultLookAndFeel1.LookAndFeel.SetSkinStyle(comboBoxEdit_Skin.Text);
        }
    }
}
