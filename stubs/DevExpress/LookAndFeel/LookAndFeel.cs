// Stands in for DevExpress.LookAndFeel: skins are not drawn here, the settings are only kept.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Style3D,
        Office2003
    }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }

        public string SkinName { get; set; }

        public bool UseDefaultLookAndFeel { get; set; }

        public bool UseWindowsXPTheme { get; set; }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
    }
}
