// Stand-in for the style classes of the PureComponents EntrySet library: each style holds its
// values, and the ones that carry a font or a colour show them on the control that owns them.
using System.Drawing;
using System.Windows.Forms;

namespace PureComponents.EntrySet
{
    public enum FillStyle { Flat, VerticalFading }

    public static class Licensing
    {
        public static string RunTimeLicenseKey { get; set; }
    }

    public class Mark
    {
        public MarkStyle Style { get; set; }
    }

    public class MarkStyle { }
}

namespace PureComponents.EntrySet.Controls
{
    /// <summary>
    /// Font and fore colour of a control; a value set at any time shows on the owning control.
    /// </summary>
    public class ControlStyle
    {
        private Font _font;
        private Color _foreColor;
        private Control _owner;

        public Font Font
        {
            get { return _font; }
            set { _font = value; Apply(); }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; Apply(); }
        }

        internal void Attach(Control owner)
        {
            _owner = owner;
            Apply();
        }

        private void Apply()
        {
            if (_owner == null) return;
            if (_font != null) _owner.Font = _font;
            if (!_foreColor.IsEmpty) _owner.ForeColor = _foreColor;
            _owner.Invalidate();
        }
    }

    public class LabelStyle : ControlStyle { }

    public class ButtonStyle : ControlStyle
    {
        public FillStyle FillStyle { get; set; }
    }

    public class HeaderStyle : ControlStyle
    {
        public HeaderBorderStyle BorderBottom { get; set; }
        public HeaderBorderStyle BorderLeft { get; set; }
        public HeaderBorderStyle BorderRight { get; set; }
        public HeaderBorderStyle BorderTop { get; set; }
        public Font FontSubstring { get; set; }
    }

    public class HeaderBorderStyle
    {
        public Color FadeColor { get; set; }
        public Color LineColor { get; set; } = Color.FromArgb(160, 191, 245);
        public int Width { get; set; } = 1;
    }

    public class CheckBoxStyle
    {
        public CheckSignStyle CheckStyle { get; set; }
        public CheckBoxLabelStyle LabelStyle { get; set; }
    }

    public class CheckSignStyle { }

    public class CheckBoxLabelStyle { }

    public class ComboBoxStyle
    {
        public ComboBoxStyleList ListStyle { get; set; }
        public ControlProgressStyle ProgressStyle { get; set; }
    }

    public class ComboBoxStyleList
    {
        public ComboBoxStyleListItem ItemStyle { get; set; }
    }

    public class ComboBoxStyleListItem { }

    public class ControlProgressStyle
    {
        public Color BackColor { get; set; }
        public Color FadeColor { get; set; }
    }

    public class DividerStyle { }

    public class ContainerPanelStyle { }

    public class StickyLabel { }

    public class ScreenTip
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color FadeColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }

    public class TaskPanelStyle
    {
        public TaskPanelHeaderStyle HeaderStyle { get; set; } = new TaskPanelHeaderStyle();
        public TaskPanelPanelStyle PanelStyle { get; set; } = new TaskPanelPanelStyle();
    }

    public class TaskPanelHeaderStyle
    {
        public Font Font { get; set; }
        public int TextIndent { get; set; }
    }

    public class TaskPanelPanelStyle
    {
        public Font DescriptionFont { get; set; }
        public Color DescriptonColor { get; set; }
        public Font Font { get; set; }
    }

    public class FormManagerStyle
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color FadeColor { get; set; }
        public FillStyle FillStyle { get; set; }
        public Color ForeColor { get; set; }
        public string Name { get; set; }
    }
}
