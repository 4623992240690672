/*
 * Builds a small password-change dialog in code, checks the entries, and passes the current and
 * new password to UIChangePasswordCtrl.ChangePass. The constructor lays out three masked boxes
 * through AddField and wires Save and Cancel, so Enter clicks Save and Escape clicks Cancel. Save
 * stops at the first failed check, warns, focuses the box to fix and keeps the dialog open; only a
 * successful change sets DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.PresentationServices.UIController;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Changes the current user's password through UIChangePasswordCtrl.
    /// </summary>
    public class ChangePasswordFrm : Form
    {
        private readonly UIChangePasswordCtrl _uICtrl = new UIChangePasswordCtrl();
        private readonly TextBox textBox_Current;
        private readonly TextBox textBox_New;
        private readonly TextBox textBox_Confirm;

        public ChangePasswordFrm()
        {
            Text = "Đổi mật khẩu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 160);

            textBox_Current = AddField("Mật khẩu hiện tại", 15);
            textBox_New = AddField("Mật khẩu mới", 47);
            textBox_Confirm = AddField("Nhập lại mật khẩu mới", 79);
            Button button_Save = new Button { Text = "Đồng ý", Location = new Point(169, 120), Size = new Size(75, 25) };
            button_Save.Click += button_Save_Click;
            Button button_Cancel = new Button { Text = "Hủy", Location = new Point(250, 120), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.Add(button_Save);
            Controls.Add(button_Cancel);
            AcceptButton = button_Save;
            CancelButton = button_Cancel;
        }

        /// <summary>
        /// Adds a caption label and a masked box at the given top; the label sits 3 px lower than
        /// the box, and the rows are 32 px apart. The caller stores the box because readonly fields
        /// can only be set in the constructor.
        /// </summary>
        private TextBox AddField(string caption, int top)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            TextBox box = new TextBox { Location = new Point(150, top), Width = 175, UseSystemPasswordChar = true };
            Controls.Add(box);
            return box;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // An empty current password is not checked here; it goes to ChangePass as typed.
            if (textBox_New.Text.Length == 0)
            {
                XtraMessageBox.Show("Mật khẩu mới không được để trống.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_New.Focus();
                return;
            }
            // Exact, case-sensitive comparison; only checked after the new password is known to be
            // non-empty.
            if (textBox_New.Text != textBox_Confirm.Text)
            {
                XtraMessageBox.Show("Mật khẩu nhập lại không khớp với mật khẩu mới.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_Confirm.Focus();
                return;
            }
            // Any false result is reported as a wrong current password.
            if (!_uICtrl.ChangePass(textBox_Current.Text, textBox_New.Text))
            {
                XtraMessageBox.Show("Mật khẩu hiện tại không đúng, mật khẩu chưa được đổi.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_Current.Focus();
                return;
            }
            XtraMessageBox.Show("Đã đổi mật khẩu.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Save has no DialogResult of its own, so only this line closes a modal dialog, with
            // OK.
            DialogResult = DialogResult.OK;
        }
    }
}
