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

    // Every DefaultLookAndFeel sets the one look and feel of the whole application.
    public class DefaultLookAndFeel : Component
    {
        private static readonly UserLookAndFeel Default = new UserLookAndFeel();

        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return Default; }
        }
    }
}
