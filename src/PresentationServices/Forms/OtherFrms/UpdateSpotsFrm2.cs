using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.Security;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Cập nhật spots from the main menu: the same update as the booking list's UpdateSpotsFrm,
    /// but the booking schedule is typed by code, and the update right is checked here because no
    /// list did it.
    /// </summary>
    public class UpdateSpotsFrm2 : UpdateSpotsFrm
    {
        public UpdateSpotsFrm2()
        {
            Text = "Cập nhật spots";
            StartPosition = FormStartPosition.CenterScreen;
            FromDate = DateTime.Today;
            ToDate = DateTime.Today;
            Load += UpdateSpotsFrm2_Load;
        }

        private void UpdateSpotsFrm2_Load(object sender, EventArgs e)
        {
            if (!SecurityManager.GetPermission("BookScheduler").CanUpdate)
            {
                XtraMessageBox.Show("Bạn không có quyền cập nhật spot của lịch book");
                Close();
            }
        }
    }
}
