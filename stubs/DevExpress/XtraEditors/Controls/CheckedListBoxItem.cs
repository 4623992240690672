// Stands in for DevExpress.XtraEditors.Controls checked-list items and their ItemCheck event.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        private CheckState _checkState;
        private readonly string _description;

        public CheckedListBoxItem(object value, string description)
            : this(value, description, CheckState.Unchecked)
        {
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState)
        {
            Value = value;
            _description = description;
            _checkState = checkState;
            Enabled = true;
        }

        public object Value { get; private set; }

        public CheckState CheckState
        {
            get { return _checkState; }
            set
            {
                _checkState = value;
                if (Changed != null)
                {
                    Changed(this, EventArgs.Empty);
                }
            }
        }

        // A disabled item cannot be checked or unchecked by the user.
        public bool Enabled { get; set; }

        internal event EventHandler Changed;

        public override string ToString()
        {
            return _description;
        }
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        internal event EventHandler Changed;

        public void AddRange(CheckedListBoxItem[] items)
        {
            foreach (CheckedListBoxItem item in items)
            {
                Add(item);
            }
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Empty in this stub; DevExpress's version carries the item's Index and its new State.
    /// </summary>
    public class ItemCheckEventArgs : EventArgs
    {
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}
