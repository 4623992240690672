// Stands in for DevExpress.XtraEditors.Controls editor buttons: the buttons shown beside a ButtonEdit or MRUEdit.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo,
        Ellipsis
    }

    public enum BorderStyles
    {
        HotFlat,
        Office2003,
        Style3D
    }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Enabled = true;
            Visible = true;
        }

        /// <summary>
        /// Only kind, caption, enabled, visible and image are kept here; DevExpress also keeps the
        /// width, side, shortcut, appearance, tooltip, tag and super tip.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
            Image = image;
        }

        public string Caption { get; private set; }

        // Position of the button in its editor's Buttons collection.
        public int Index { get; internal set; }

        /// <summary>
        /// These four are internal and read-only here; DevExpress exposes them as public settable
        /// properties.
        /// </summary>
        internal ButtonPredefines Kind { get; private set; }

        internal bool Enabled { get; private set; }

        internal bool Visible { get; private set; }

        internal Image Image { get; private set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Add(button);
            }
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            for (int i = 0; i < Count; i++)
            {
                this[i].Index = i;
            }
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
