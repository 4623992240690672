using System;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Read-only list of the audit rows written for one object (F8 / "Xem audit" on a detail form).
    /// </summary>
    public partial class AuditObjectListFrm : Form
    {
        private UIAuditObjectListCtrl _uICtrl = new UIAuditObjectListCtrl();

        public AuditObjectListFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the audit rows of the object with the given ID and shows the form.
        /// </summary>
        public void Display(Guid objID)
        {
            dataGridView_Audit.DataSource = _uICtrl.GetAuditModel(objID);
            Show();
        }
    }
}
