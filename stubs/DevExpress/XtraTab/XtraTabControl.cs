// Stands in for DevExpress.XtraTab: a Windows Forms tab control and its pages.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// A plain TabControl; SelectedTabPage is null unless the selected tab is an XtraTabPage.
    /// </summary>
    public enum ClosePageButtonShowMode
    {
        InAllTabPageHeaders
    }

    [Flags]
    public enum TabButtons
    {
        Prev = 1,
        Next = 2
    }

    public enum TabPageImagePosition
    {
        Far
    }

    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
