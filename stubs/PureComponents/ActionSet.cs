// Stand-in for the theme controllers of the PureComponents ActionSet library: they hold the
// theme settings the main window gives them.
using System.ComponentModel;
using System.Drawing;

namespace PureComponents.ActionSet
{
    public static class Licensing
    {
        public static string RunTimeLicenseKey { get; set; }
    }
}

namespace PureComponents.ActionSet.RibbonUI
{
    public enum RibbonThemeColor { Blue }

    public enum RibbonTheme { Office2007 }

    public class RibbonThemeController : Component, ISupportInitialize
    {
        public RibbonThemeColor Color { get; set; }
        public Font Font { get; set; }
        public Font ScreenTipFont { get; set; }
        public RibbonTheme Theme { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace PureComponents.ActionSet.Navigators
{
    public enum NavigatorThemeColor { Blue }

    public enum NavigatorTheme { Office2007 }

    public class NavigatorsThemeController : Component, ISupportInitialize
    {
        public NavigatorThemeColor Color { get; set; }
        public NavigatorTheme Theme { get; set; }
        public int TransitionTime { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
