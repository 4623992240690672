// Stands in for DevExpress.Utils tool-tip and shortcut types; they only hold what the designer code sets.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public SuperToolTip()
        {
            Items = new List<ToolTipTitleItem>();
        }

        public List<ToolTipTitleItem> Items { get; private set; }
    }

    public class ToolTipTitleItem
    {
        // Set through ComponentResourceManager.ApplyResources in the designer code.
        public string Text { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
        }
    }
}
