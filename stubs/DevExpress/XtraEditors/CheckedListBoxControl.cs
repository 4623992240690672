// Stands in for DevExpress.XtraEditors.CheckedListBoxControl: a Windows Forms checked list box whose items can be disabled.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;
using ItemCheckEventHandler = DevExpress.XtraEditors.Controls.ItemCheckEventHandler;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        private readonly CheckedListBox _list;
        private bool _syncing;

        public CheckedListBoxControl()
        {
            _list = new CheckedListBox();
            _list.Dock = DockStyle.Fill;
            _list.CheckOnClick = true;
            _list.IntegralHeight = false;
            _list.ItemCheck += OnListItemCheck;
            Controls.Add(_list);
            Items = new CheckedListBoxItemCollection();
            Items.Changed += delegate { Fill(); };
        }

        public CheckedListBoxItemCollection Items { get; private set; }

        public event ItemCheckEventHandler ItemCheck;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Fill()
        {
            _syncing = true;
            _list.Items.Clear();
            foreach (CheckedListBoxItem item in Items)
            {
                _list.Items.Add(item, item.CheckState);
                CheckedListBoxItem changed = item;
                item.Changed += delegate { Show(changed); };
            }
            _syncing = false;
        }

        private void Show(CheckedListBoxItem item)
        {
            int index = _list.Items.IndexOf(item);
            if (!_syncing && index >= 0 && _list.GetItemCheckState(index) != item.CheckState)
            {
                _syncing = true;
                _list.SetItemCheckState(index, item.CheckState);
                _syncing = false;
            }
        }

        private void OnListItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (_syncing)
            {
                return;
            }
            CheckedListBoxItem item = Items[e.Index];
            if (!item.Enabled)
            {
                e.NewValue = e.CurrentValue;
                return;
            }
            _syncing = true;
            item.CheckState = e.NewValue;
            _syncing = false;
            if (ItemCheck != null)
            {
                // The arguments are built here without an item index or new state, whereas
                // DevExpress's ItemCheckEventArgs give both, so a handler must read the item's
                // state itself.
                ItemCheck(this, new ItemCheckEventArgs());
            }
        }
    }
}
