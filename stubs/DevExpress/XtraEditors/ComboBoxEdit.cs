// Stands in for DevExpress.XtraEditors.ComboBoxEdit: an editable Windows Forms combo box fed by Properties.Items.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox();
            // Only AddRange refills the list here; DevExpress also lists items added with Add.
            Properties.Items.Changed += delegate
            {
                string text = Text;
                Items.Clear();
                foreach (object item in Properties.Items)
                {
                    Items.Add(item);
                }
                Text = text;
            };
        }

        public RepositoryItemComboBox Properties { get; private set; }
    }
}
