// Stands in for DevExpress.XtraBars: each Bar becomes a ToolStrip placed in the BarDockControl on its side of the form.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle
    {
        Bottom
    }

    // Top is the default dock side.
    public enum BarDockStyle
    {
        Top,
        Bottom
    }

    public enum BarItemLinkAlignment
    {
        Default,
        Right
    }

    public enum BarItemPaintStyle
    {
        Standard,
        CaptionGlyph
    }

    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public class BarItem : Component
    {
        public string Name { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarButtonItem : BarItem
    {
        private bool _enabled = true;

        public BarButtonItem()
        {
            Button = new ToolStripButton();
            Button.Click += delegate
            {
                if (ItemClick != null)
                {
                    ItemClick(this, new ItemClickEventArgs(this));
                }
            };
        }

        public event ItemClickEventHandler ItemClick;

        // The tool-strip button that shows this item.
        internal ToolStripButton Button { get; private set; }

        public string Caption
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        public Image Glyph
        {
            get { return Button.Image; }
            set { Button.Image = value; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                Button.Enabled = value;
            }
        }

        public int Id { get; set; }

        public BarItemPaintStyle PaintStyle { get; set; }

        public BarItemVisibility Visibility
        {
            get { return Button.Available ? BarItemVisibility.Always : BarItemVisibility.Never; }
            set { Button.Available = value != BarItemVisibility.Never; }
        }

        public BarItemLinkAlignment Alignment
        {
            get { return Button.Alignment == ToolStripItemAlignment.Right ? BarItemLinkAlignment.Right : BarItemLinkAlignment.Default; }
            set { Button.Alignment = value == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left; }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        internal BarItem Item { get; private set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo link in links)
            {
                Add(link);
            }
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }

        public bool DrawDragBorder { get; set; }

        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo = new LinksInfo();
            OptionsBar = new BarOptions();
        }

        public string BarName { get; set; }

        public string Text { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public LinksInfo LinksPersistInfo { get; private set; }

        public BarOptions OptionsBar { get; private set; }
    }

    // The strip of the form's edge that holds the bars docked there.
    public class BarDockControl : Control
    {
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
            {
                Add(bar);
            }
        }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                Add(item);
            }
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
            Bars = new Bars();
            DockControls = new Collection<BarDockControl>();
            Items = new BarItems();
            RepositoryItems = new RepositoryItemCollection();
        }

        public Bars Bars { get; private set; }

        public Collection<BarDockControl> DockControls { get; private set; }

        public BarItems Items { get; private set; }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        public Bar StatusBar { get; set; }

        public void BeginInit()
        {
        }

        // Builds one ToolStrip per bar, in the dock control on the bar's side.
        public void EndInit()
        {
            foreach (Bar bar in Bars)
            {
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                // A bar goes to the dock control whose Dock matches its side, and a bar with no
                // such control is left out. DockCol, DockRow and CanDockStyle play no part here,
                // unlike DevExpress, which places bars by them.
                BarDockControl dock = DockControls.FirstOrDefault(d => d.Dock == side);
                if (dock == null)
                {
                    continue;
                }
                ToolStrip strip = new ToolStrip();
                strip.Dock = DockStyle.Fill;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Text = bar.Text;
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                {
                    // Only BarButtonItem links are shown, and any other kind of item is skipped,
                    // unlike DevExpress, which shows every linked item.
                    BarButtonItem button = link.Item as BarButtonItem;
                    if (button != null)
                    {
                        // Under Standard the button shows only its text here, while a DevExpress
                        // toolbar shows the glyph under Standard when there is one.
                        button.Button.DisplayStyle = button.PaintStyle == BarItemPaintStyle.CaptionGlyph
                            ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
                        strip.Items.Add(button.Button);
                    }
                }
                dock.Controls.Add(strip);
                // The dock control grows to the tallest strip but never shrinks. Several bars on
                // one side all fill the same control instead of being laid out in rows.
                dock.Height = Math.Max(dock.Height, strip.PreferredSize.Height);
            }
        }
    }
}
