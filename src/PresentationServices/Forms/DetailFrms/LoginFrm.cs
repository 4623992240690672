/*
 * Shows a fixed-size modal login dialog whose controls are built in code rather than by a
 * designer. The login button checks that both fields are filled, passes the trimmed user name and
 * the password to UILoginCtrl.Login, and closes the dialog with DialogResult.Yes only when that
 * call returns true. Each showing clears the password and focuses the first field still to be
 * filled. Logout goes through the same controller instance, using the user name held in
 * TVAMSContext.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.Context;
using TVAMS.PresentationServices.UIController;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Login dialog. ShowDialog returns DialogResult.Yes once UILoginCtrl accepted the user name
    /// and password; a wrong or empty entry is explained and the dialog stays open.
    /// </summary>
    public class LoginFrm : Form
    {
        /// <summary>
        /// One controller instance serves both Login and Logout for the lifetime of the dialog.
        /// </summary>
        private readonly UILoginCtrl _uICtrl = new UILoginCtrl();
        private readonly TextBox textBox_UserName;
        private readonly TextBox textBox_Password;

        public LoginFrm()
        {
            Text = "Đăng nhập";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 130);

            Label label_UserName = new Label { Text = "Tên đăng nhập", Location = new Point(12, 18), AutoSize = true };
            textBox_UserName = new TextBox { Location = new Point(110, 15), Width = 195 };
            Label label_Password = new Label { Text = "Mật khẩu", Location = new Point(12, 50), AutoSize = true };
            textBox_Password = new TextBox { Location = new Point(110, 47), Width = 195, UseSystemPasswordChar = true };
            Button button_Login = new Button { Text = "Đăng nhập", Location = new Point(149, 90), Size = new Size(75, 25) };
            button_Login.Click += button_Login_Click;
            Button button_Cancel = new Button { Text = "Thoát", Location = new Point(230, 90), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label_UserName, textBox_UserName, label_Password, textBox_Password, button_Login, button_Cancel });
            // Enter runs the same checks as clicking the login button; Escape or the exit button
            // closes the dialog with DialogResult.Cancel, because button_Cancel carries that
            // result.
            AcceptButton = button_Login;
            CancelButton = button_Cancel;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The user name is kept between showings but the password is not, so after a logout
            // the dialog reopens with the name filled and the cursor in the password box.
            textBox_Password.Text = "";
            if (textBox_UserName.Text.Length == 0)
            {
                textBox_UserName.Focus();
            }
            else
            {
                textBox_Password.Focus();
            }
        }

        private void button_Login_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed; the password is checked and sent exactly as typed, so
            // a password of spaces passes the empty check.
            string userName = textBox_UserName.Text.Trim();
            if (userName.Length == 0)
            {
                XtraMessageBox.Show("Bạn chưa nhập tên đăng nhập.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_UserName.Focus();
                return;
            }
            if (textBox_Password.Text.Length == 0)
            {
                XtraMessageBox.Show("Bạn chưa nhập mật khẩu.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_Password.Focus();
                return;
            }
            bool ok;
            // A failing controller call is reported with its message, and the dialog stays open
            // with both entries intact.
            try
            {
                ok = _uICtrl.Login(userName, textBox_Password.Text);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không đăng nhập được: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!ok)
            {
                XtraMessageBox.Show("Tên đăng nhập hoặc mật khẩu không đúng, hoặc tài khoản không còn trong thời hạn sử dụng.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Selecting the whole password lets the next keystrokes replace it.
                textBox_Password.SelectAll();
                textBox_Password.Focus();
                return;
            }
            // Setting DialogResult closes the modal dialog, and this is the only place that yields
            // Yes.
            DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Logs the current user out.
        /// </summary>
        public void Logout()
        {
            // The user name comes from TVAMSContext, not from the text box, which may have been
            // edited since login.
            _uICtrl.Logout(TVAMSContext.GetCurrentUsername());
            textBox_Password.Text = "";
        }
    }
}
