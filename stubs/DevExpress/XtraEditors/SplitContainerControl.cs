// Stands in for DevExpress.XtraEditors.SplitContainerControl: a Windows Forms SplitContainer with panels that take child controls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer _split;
        private SplitFixedPanel _fixedPanel;
        private bool _horizontal;
        private int _splitterPosition = -1;

        public SplitContainerControl()
        {
            _split = new SplitContainer();
            _split.Dock = DockStyle.Fill;
            Panel1 = new SplitGroupPanel();
            Panel2 = new SplitGroupPanel();
            Panel1.Dock = DockStyle.Fill;
            Panel2.Dock = DockStyle.Fill;
            _split.Panel1.Controls.Add(Panel1);
            _split.Panel2.Controls.Add(Panel2);
            Controls.Add(_split);
            Appearance = new AppearanceObject();
            Horizontal = true;
        }

        /// <summary>
        /// Not applied to the control in this stub; in DevExpress its colors and font style it.
        /// </summary>
        public AppearanceObject Appearance { get; private set; }

        public SplitGroupPanel Panel1 { get; private set; }

        public SplitGroupPanel Panel2 { get; private set; }

        public SplitFixedPanel FixedPanel
        {
            get { return _fixedPanel; }
            set
            {
                _fixedPanel = value;
                _split.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.Panel1;
                ApplySplitter();
            }
        }

        // True puts the panels side by side, false one above the other.
        public bool Horizontal
        {
            get { return _horizontal; }
            set
            {
                _horizontal = value;
                _split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
                ApplySplitter();
            }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return _split.Panel1Collapsed ? SplitPanelVisibility.Panel2 : SplitPanelVisibility.Both; }
            set { _split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; }
        }

        // Size of the fixed panel (Panel2 when FixedPanel is Panel2, else Panel1).
        public int SplitterPosition
        {
            get { return _splitterPosition; }
            set
            {
                _splitterPosition = value;
                ApplySplitter();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ApplySplitter();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitter();
        }

        private void ApplySplitter()
        {
            if (_splitterPosition < 0)
            {
                return;
            }
            int length = _horizontal ? _split.Width : _split.Height;
            int distance = _fixedPanel == SplitFixedPanel.Panel2 ? length - _splitterPosition - _split.SplitterWidth : _splitterPosition;
            distance = Math.Min(distance, length - _split.Panel2MinSize - _split.SplitterWidth);
            if (distance >= _split.Panel1MinSize)
            {
                _split.SplitterDistance = distance;
            }
        }
    }

    public class SplitGroupPanel : Panel
    {
        /// <summary>
        /// Only stored here, hiding Panel's own BorderStyle; in DevExpress it sets the border the
        /// panel draws.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
    }
}
