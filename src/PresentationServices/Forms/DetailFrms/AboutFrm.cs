/*
 * Builds the about dialog entirely in code, with no designer file: a fixed-size window centred on
 * its owner that shows the program name, a one-line description, the running version and a close
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// "Giới thiệu": the program's name, purpose and version.
    /// </summary>
    public class AboutFrm : Form
    {
        public AboutFrm()
        {
            Text = "Giới thiệu TVAMS";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 150);

            Label label_Name = new Label { Text = "TVAMS", Font = new Font(Font.FontFamily, 14, FontStyle.Bold), Location = new Point(12, 12), AutoSize = true };
            Label label_Description = new Label
            {
                Text = "Phần mềm quản lý bán quảng cáo và lịch phát sóng truyền hình.",
                Location = new Point(12, 48),
                Size = new Size(336, 32)
            };
            // The version is read at run time from the application's product version, so it
            // follows the built assembly rather than a fixed string.
            Label label_Version = new Label { Text = "Phiên bản: " + Application.ProductVersion, Location = new Point(12, 84), AutoSize = true };
            Button button_Close = new Button { Text = "Đóng", Location = new Point(273, 115), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { label_Name, label_Description, label_Version, button_Close });
            // The one button is both accept and cancel, so Enter and Escape close the dialog just
            // as a click does, and ShowDialog returns OK either way.
            AcceptButton = button_Close;
            CancelButton = button_Close;
        }
    }
}
