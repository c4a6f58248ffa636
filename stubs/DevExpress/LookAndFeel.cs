// Stands in for DevExpress.LookAndFeel (DevExpress, not served) on plain Windows Forms: skins only hold their names,
// the controls keep the system look.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
