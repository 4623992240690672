/*
 * Builds a fixed licence dialog wholly in code: the constructor gets four strings and a validity
 * flag from SecurityManager.GetLicense, then lays out five caption and value rows and a close
 * button.
 */
using System.Drawing;
using System.Windows.Forms;
using TVAMS.Security;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Shows the licence information SecurityManager holds. It only reads; it changes nothing.
    /// </summary>
    public class ManageLicenseFrm : Form
    {
        public ManageLicenseFrm()
        {
            Text = "Bản quyền";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 170);

            // The strings start empty, so any value GetLicense leaves unassigned shows as a blank
            // label.
            string maxTime = "";
            string currentTime = "";
            string licenseType = "";
            string user = "";
            bool valid = SecurityManager.GetLicense(ref maxTime, ref currentTime, ref licenseType, ref user);
            AddLine("Loại bản quyền", licenseType, 15);
            AddLine("Người dùng", user, 40);
            AddLine("Thời hạn", maxTime, 65);
            AddLine("Đã sử dụng", currentTime, 90);
            AddLine("Trạng thái", valid ? "Hợp lệ" : "Chưa xác nhận", 115);
            Button button_Close = new Button { Text = "Đóng", Location = new Point(273, 137), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            Controls.Add(button_Close);
            // The one button is both accept and cancel button, so Enter and Esc each close with
            // DialogResult.OK.
            AcceptButton = button_Close;
            CancelButton = button_Close;
        }

        /// <summary>
        /// Captions sit at x 12 and values at x 130; callers space rows 25 pixels apart (15 to
        /// 115).
        /// </summary>
        private void AddLine(string caption, string value, int top)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top), AutoSize = true });
            Controls.Add(new Label { Text = value, Location = new Point(130, top), AutoSize = true });
        }
    }
}
