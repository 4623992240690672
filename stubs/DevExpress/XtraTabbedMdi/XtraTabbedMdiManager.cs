// Stands in for DevExpress.XtraTabbedMdi.XtraTabbedMdiManager: the MDI children stay plain MDI windows; Pages.Clear() closes them.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// MDI children stay ordinary windows and the display properties are only stored. Pages.Clear
    /// closes each child of MdiParent and does nothing while MdiParent is null.
    /// </summary>
    public enum SetNextMdiChildMode
    {
        TabControl
    }

    public class XtraMdiTabPageCollection
    {
        private readonly XtraTabbedMdiManager _manager;

        internal XtraMdiTabPageCollection(XtraTabbedMdiManager manager)
        {
            _manager = manager;
        }

        // Closes every MDI child of the parent form.
        public void Clear()
        {
            if (_manager.MdiParent == null)
            {
                return;
            }
            foreach (Form child in _manager.MdiParent.MdiChildren)
            {
                child.Close();
            }
        }
    }

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager(IContainer container)
        {
            container.Add(this);
            Pages = new XtraMdiTabPageCollection(this);
        }

        public XtraMdiTabPageCollection Pages { get; private set; }

        public Form MdiParent { get; set; }

        public DefaultBoolean AllowDragDrop { get; set; }

        public BorderStyles BorderStyle { get; set; }

        public BorderStyles BorderStylePage { get; set; }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public DefaultBoolean FloatOnDoubleClick { get; set; }

        public DefaultBoolean FloatOnDrag { get; set; }

        public TabButtons HeaderButtons { get; set; }

        public TabPageImagePosition PageImagePosition { get; set; }

        public SetNextMdiChildMode SetNextMdiChildMode { get; set; }

        public DefaultBoolean ShowHeaderFocus { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
