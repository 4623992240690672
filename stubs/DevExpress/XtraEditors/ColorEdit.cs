// Stands in for DevExpress.XtraEditors.ColorEdit: a button that shows the colour and opens a colour dialog.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : Button
    {
        private Color _color;

        public ColorEdit()
        {
            Properties = new RepositoryItemColorEdit();
            Color = Color.Empty;
        }

        public RepositoryItemColorEdit Properties { get; private set; }

        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value;
                BackColor = value.IsEmpty ? SystemColors.Control : value;
                ForeColor = value.IsEmpty || value.GetBrightness() > 0.5f ? Color.Black : Color.White;
                Text = value.IsEmpty ? "" : value.IsNamedColor ? value.Name : string.Format("{0}, {1}, {2}", value.R, value.G, value.B);
            }
        }

        public object EditValue
        {
            get { return Color; }
            set { Color = value is Color ? (Color)value : Color.Empty; }
        }

        protected override void OnClick(EventArgs e)
        {
            // This stub always opens the system colour dialog and ignores Properties, where
            // DevExpress shows a drop-down palette.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = Color;
                dialog.FullOpen = true;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Color = dialog.Color;
                }
            }
            base.OnClick(e);
        }
    }
}
