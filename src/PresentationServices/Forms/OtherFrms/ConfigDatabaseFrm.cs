/*
 * Edits the database connection stored in the application's config file, through a dialog built
 * entirely in code. The constructor lays out four labelled boxes, loads the current configuration
 * and splits its connection string into server, database, user and password. Saving rebuilds the
 * string from the boxes, encrypts it and writes it into the connectionstring attribute of the
 * first database element, then closes with OK. Only the file changes; the running program's
 * in-memory setting stays as it was.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using TVAMS.Configurations;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Shows and changes the database connection of config.xml (server, database, user,
    /// password). The new connection string is stored encrypted, and used from the next start.
    /// </summary>
    public class ConfigDatabaseFrm : Form
    {
        private readonly TextBox textBox_Server;
        private readonly TextBox textBox_Database;
        private readonly TextBox textBox_User;
        private readonly TextBox textBox_Password;

        public ConfigDatabaseFrm()
        {
            Text = "Cấu hình cơ sở dữ liệu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 190);

            // Rows are 32 pixels apart starting at 15, so the last box, at 111, ends above the
            // buttons at 150.
            textBox_Server = AddField("Máy chủ", 15);
            textBox_Database = AddField("Cơ sở dữ liệu", 47);
            textBox_User = AddField("Tên đăng nhập", 79);
            textBox_Password = AddField("Mật khẩu", 111);
            textBox_Password.UseSystemPasswordChar = true;
            Button button_Save = new Button { Text = "Lưu", Location = new Point(169, 150), Size = new Size(75, 25) };
            button_Save.Click += button_Save_Click;
            Button button_Cancel = new Button { Text = "Đóng", Location = new Point(250, 150), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.Add(button_Save);
            Controls.Add(button_Cancel);
            AcceptButton = button_Save;
            CancelButton = button_Cancel;

            // Any failure while loading or parsing the stored string is only reported. The boxes
            // stay empty and the dialog can still write a new connection.
            try
            {
                DatabaseConfiguration.LoadConfig();
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(DatabaseConfiguration.ConnectionString);
                textBox_Server.Text = builder.DataSource;
                textBox_Database.Text = builder.InitialCatalog;
                textBox_User.Text = builder.UserID;
                textBox_Password.Text = builder.Password;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không đọc được cấu hình cơ sở dữ liệu: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private TextBox AddField(string caption, int top)
        {
            // The label sits 3 pixels below its box's top at the left margin. The box starts at
            // 120 and is 205 wide, ending at 325 inside the 340-pixel client area.
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            TextBox box = new TextBox { Location = new Point(120, top), Width = 205 };
            Controls.Add(box);
            return box;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Server and database must be non-blank after trimming; user and password may be
            // empty, and the password is used untrimmed.
            if (textBox_Server.Text.Trim().Length == 0 || textBox_Database.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Hãy nhập máy chủ và tên cơ sở dữ liệu.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Same order of keys as the existing string: DatabaseConfiguration reads them by position.
            string connectionString = string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}",
                textBox_Server.Text.Trim(), textBox_Database.Text.Trim(), textBox_User.Text.Trim(), textBox_Password.Text);
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading the file resolves no external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(Global.Global.Config);
                // If the file has no database element, the indexer gives null and SetAttribute
                // throws. The catch below then reports it and the file is left unchanged.
                XmlElement database = (XmlElement)doc.GetElementsByTagName("database")[0];
                database.SetAttribute("connectionstring", Encryption.Crypto.ActionEncrypt(connectionString));
                doc.Save(Global.Global.Config);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không lưu được cấu hình: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            XtraMessageBox.Show("Đã lưu. Cấu hình mới có hiệu lực khi khởi động lại chương trình.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Set only after a successful write, so a failed save keeps the dialog open for
            // another try.
            DialogResult = DialogResult.OK;
        }
    }
}
