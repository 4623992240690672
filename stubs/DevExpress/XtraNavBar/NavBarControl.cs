// Stands in for DevExpress.XtraNavBar: a side panel of collapsible groups, each showing the controls of its container.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Lays out the panel as a stack of groups: each group's bold 24-pixel title button, then,
    /// while the group is expanded, its container sized to GroupClientHeight or its preferred
    /// height. Clicking a title toggles Expanded, which lays the panel out again.
    /// </summary>
    public enum NavBarGroupStyle
    {
        ControlContainer
    }

    public class NavBarLinkEventArgs : EventArgs
    {
    }

    public class NavBarItem
    {
        public object Tag { get; set; }

        public bool Enabled { get; set; }
    }

    public class NavBarItemLink
    {
        public NavBarItem Item { get; internal set; }
    }

    // The groups here hold control containers, not item links, so this collection stays empty.
    public class NavLinkCollection : ReadOnlyCollection<NavBarItemLink>
    {
        internal NavLinkCollection()
            : base(new NavBarItemLink[0])
        {
        }
    }

    public class NavBarGroupControlContainer : Panel
    {
    }

    public class NavBarGroup : Component
    {
        private bool _expanded;

        public NavBarGroup()
        {
            VisibleItemLinks = new NavLinkCollection();
            Header = new Button();
            Header.FlatStyle = FlatStyle.Flat;
            Header.TextAlign = ContentAlignment.MiddleLeft;
            Header.Font = new Font(Control.DefaultFont, FontStyle.Bold);
            Header.Click += delegate { Expanded = !Expanded; };
        }

        public string Name { get; set; }

        // Set through ComponentResourceManager.ApplyResources in the designer code; the name is shown without it.
        public string Caption
        {
            get { return Header.Text; }
            set { Header.Text = value; }
        }

        public NavBarGroupControlContainer ControlContainer { get; set; }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                _expanded = value;
                if (Header.Parent != null)
                {
                    Header.Parent.PerformLayout();
                }
            }
        }

        public int GroupClientHeight { get; set; }

        public NavBarGroupStyle GroupStyle { get; set; }

        public NavLinkCollection VisibleItemLinks { get; private set; }

        // The clickable title bar that expands or collapses the group.
        internal Button Header { get; private set; }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        internal event EventHandler Changed;

        /// <summary>
        /// Only AddRange raises Changed, which puts the groups' title buttons on the panel. Unlike
        /// DevExpress, a group added with Add alone never appears.
        /// </summary>
        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups)
            {
                Add(group);
            }
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarControl()
        {
            Groups = new NavBarGroupCollection();
            Groups.Changed += delegate
            {
                foreach (NavBarGroup group in Groups)
                {
                    if (group.Header.Parent != this)
                    {
                        Controls.Add(group.Header);
                    }
                }
                PerformLayout();
            };
            OptionsNavPane = new NavPaneOptions();
            AutoScroll = true;
        }

        public NavBarGroupCollection Groups { get; private set; }

        /// <summary>
        /// Only stored; the layout never reads it, unlike DevExpress, where it picks the active
        /// group.
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }

        public NavPaneOptions OptionsNavPane { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        // Stacks the groups: each title bar, then its container when the group is expanded.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            int width = ClientSize.Width;
            int y = AutoScrollPosition.Y;
            foreach (NavBarGroup group in Groups)
            {
                if (string.IsNullOrEmpty(group.Header.Text))
                {
                    group.Header.Text = group.Name;
                }
                group.Header.SetBounds(0, y, width, 24);
                y += 24;
                NavBarGroupControlContainer container = group.ControlContainer;
                if (container != null)
                {
                    container.Visible = group.Expanded;
                    if (group.Expanded)
                    {
                        int height = group.GroupClientHeight > 0 ? group.GroupClientHeight : container.PreferredSize.Height;
                        // Mono's vertical ToolStrip draws no overflow button: a group too short for its menu grows to show every item.
                        foreach (Control child in container.Controls)
                        {
                            height = Math.Max(height, child.PreferredSize.Height);
                        }
                        container.SetBounds(0, y, width, height);
                        y += height;
                    }
                }
            }
            AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);
            base.OnLayout(levent);
        }
    }
}
