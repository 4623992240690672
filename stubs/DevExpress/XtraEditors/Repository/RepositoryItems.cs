// Stands in for DevExpress.XtraEditors.Repository: the settings objects behind each editor's `Properties`.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        // Raised when a setting the owning editor shows has changed, and at EndInit.
        internal event EventHandler Changed;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        protected void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption;

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool _readOnly;
        private char _passwordChar;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        public bool AutoHeight { get; set; }

        public MaskProperties Mask { get; private set; }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                OnChanged();
            }
        }

        public char PasswordChar
        {
            get { return _passwordChar; }
            set
            {
                _passwordChar = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += delegate { OnChanged(); };
        }

        public EditorButtonCollection Buttons { get; private set; }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;

        public void AddRange(object[] items)
        {
            foreach (object item in items)
            {
                Add(item);
            }
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += delegate { OnChanged(); };
        }

        /// <summary>
        /// The stub ComboBoxEdit never reads this, unlike DevExpress, where it sets how many rows
        /// the drop-down shows.
        /// </summary>
        public int DropDownRows { get; set; }

        public ComboBoxItemCollection Items { get; private set; }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public event EventHandler Click;

        internal void RaiseClick(object editor)
        {
            if (Click != null)
            {
                Click(editor, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            VistaTimeProperties = new RepositoryItemTimeEdit();
        }

        public FormatInfo DisplayFormat { get; private set; }

        /// <summary>
        /// The stub DateEdit formats from the mask or DisplayFormat and never reads this; in
        /// DevExpress it formats the text while the date is edited.
        /// </summary>
        public FormatInfo EditFormat { get; private set; }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit()
        {
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }

        /// <summary>
        /// The stub SpinEdit reads neither format; in DevExpress they format the shown value and
        /// the value being edited.
        /// </summary>
        public FormatInfo DisplayFormat { get; private set; }

        public FormatInfo EditFormat { get; private set; }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public Color[] CustomColors { get; set; }

        public bool ShowColorDialog { get; set; }

        public bool ShowPopupShadow { get; set; }

        public bool ShowSystemColors { get; set; }

        public bool ShowWebColors { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                Add(item);
            }
        }
    }
}
