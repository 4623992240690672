// Stands in for DevExpress.XtraEditors.ButtonEdit and MRUEdit: a text (or drop-down) box with clickable buttons at its right.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : UserControl
    {
        private readonly RepositoryItemButtonEdit _properties;
        private readonly Control _editor;
        private readonly FlowLayoutPanel _buttonPanel;

        public ButtonEdit()
            : this(new RepositoryItemButtonEdit(), new TextBox())
        {
        }

        internal ButtonEdit(RepositoryItemButtonEdit properties, Control editor)
        {
            _properties = properties;
            _editor = editor;
            _editor.Dock = DockStyle.Fill;
            _editor.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            _editor.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            _editor.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
            _buttonPanel = new FlowLayoutPanel();
            _buttonPanel.Dock = DockStyle.Right;
            _buttonPanel.WrapContents = false;
            _buttonPanel.Margin = Padding.Empty;
            _buttonPanel.Width = 0;
            Controls.Add(_editor);
            Controls.Add(_buttonPanel);
            Height = 20;
            _properties.Buttons.Changed += delegate { BuildButtons(); };
            // Only a TextBox editor follows Properties.ReadOnly, so the MRUEdit combo box stays
            // editable when ReadOnly is set. In DevExpress, ReadOnly stops editing in every
            // editor.
            TextBox textBox = _editor as TextBox;
            if (textBox != null)
            {
                _properties.Changed += delegate { textBox.ReadOnly = _properties.ReadOnly; };
            }
        }

        public RepositoryItemButtonEdit Properties
        {
            get { return _properties; }
        }

        public event ButtonPressedEventHandler ButtonClick;

        public override string Text
        {
            get { return _editor.Text; }
            set { _editor.Text = value; }
        }

        internal Control Editor
        {
            get { return _editor; }
        }

        // The combo-box editor of an MRUEdit has its own drop-down arrow, so Combo buttons are not repeated there.
        private void BuildButtons()
        {
            _buttonPanel.Controls.Clear();
            int width = 0;
            foreach (EditorButton editorButton in _properties.Buttons)
            {
                if (!editorButton.Visible || (editorButton.Kind == ButtonPredefines.Combo && _editor is ComboBox))
                {
                    continue;
                }
                Button button = new Button();
                button.Margin = Padding.Empty;
                button.Padding = Padding.Empty;
                button.Size = new Size(24, Math.Max(Height, 20));
                button.Enabled = editorButton.Enabled;
                button.Image = editorButton.Image;
                if (editorButton.Image == null)
                {
                    // Mono leaves out the text of a button this low, so it is painted here.
                    string glyph = !string.IsNullOrEmpty(editorButton.Caption) ? editorButton.Caption
                        : editorButton.Kind == ButtonPredefines.Combo ? "\u25BC" : "...";
                    button.Width = Math.Max(button.Width, TextRenderer.MeasureText(glyph, Font).Width + 6);
                    button.Paint += delegate(object sender, PaintEventArgs e)
                    {
                        TextRenderer.DrawText(e.Graphics, glyph, Font, button.ClientRectangle, button.Enabled ? ForeColor : SystemColors.GrayText,
                            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                    };
                }
                EditorButton pressed = editorButton;
                button.Click += delegate
                {
                    if (ButtonClick != null)
                    {
                        ButtonClick(this, new ButtonPressedEventArgs(pressed));
                    }
                };
                _buttonPanel.Controls.Add(button);
                width += button.Width;
            }
            _buttonPanel.Width = width;
        }
    }

    public class MRUEdit : ButtonEdit
    {
        private readonly RepositoryItemMRUEdit _properties;

        public MRUEdit()
            : this(new RepositoryItemMRUEdit())
        {
        }

        private MRUEdit(RepositoryItemMRUEdit properties)
            : base(properties, new ComboBox())
        {
            _properties = properties;
            ComboBox comboBox = (ComboBox)Editor;
            comboBox.Click += delegate { _properties.RaiseClick(this); };
            _properties.Items.Changed += delegate
            {
                comboBox.Items.Clear();
                foreach (object item in _properties.Items)
                {
                    comboBox.Items.Add(item);
                }
            };
        }

        public new RepositoryItemMRUEdit Properties
        {
            get { return _properties; }
        }

        public object EditValue
        {
            get { return Text; }
            // The value reads back as the editor text, so a null written here reads back as an
            // empty string rather than null as in DevExpress.
            set { Text = value == null ? "" : value.ToString(); }
        }
    }
}
