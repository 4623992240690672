// Stands in for DevExpress.XtraEditors.TextEdit and MemoEdit: Windows Forms text boxes.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            Properties.Changed += delegate
            {
                ReadOnly = Properties.ReadOnly;
                PasswordChar = Properties.PasswordChar;
            };
        }

        public RepositoryItemTextEdit Properties { get; private set; }

        /// <summary>
        /// Read back as the text here; DevExpress returns the object that was assigned.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }
}
