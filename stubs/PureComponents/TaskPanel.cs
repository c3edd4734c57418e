// Stand-in for the TaskPanel of the PureComponents EntrySet library: a header with image and
// text over a list of clickable items, each with an image, a text and a description.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PureComponents.EntrySet.Controls
{
    public class TaskPanelItem : Component
    {
        private string _text;
        private string _description;
        private Image _image;

        internal TaskPanel Owner;

        public event EventHandler Click;

        public string Text
        {
            get { return _text; }
            set { _text = value; Owner?.Invalidate(); }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; Owner?.Invalidate(); }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; Owner?.Invalidate(); }
        }

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TaskPanelItemCollection : Collection<TaskPanelItem>
    {
        private readonly TaskPanel _owner;

        internal TaskPanelItemCollection(TaskPanel owner)
        {
            _owner = owner;
        }

        public void AddRange(TaskPanelItem[] items)
        {
            foreach (TaskPanelItem item in items) Add(item);
        }

        protected override void InsertItem(int index, TaskPanelItem item)
        {
            item.Owner = _owner;
            base.InsertItem(index, item);
            _owner.Invalidate();
        }
    }

    public class TaskPanel : Control, ISupportInitialize
    {
        private const int HeaderHeight = 30;
        private const int ItemHeight = 32;
        private Image _headerImage;

        public TaskPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Items = new TaskPanelItemCollection(this);
            BackColor = Color.FromArgb(214, 223, 247);
        }

        public bool Collapsable { get; set; }
        public TaskPanelItemCollection Items { get; private set; }
        public TaskPanelStyle Style { get; set; } = new TaskPanelStyle();

        public Image HeaderImage
        {
            get { return _headerImage; }
            set { _headerImage = value; Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        private int ItemIndexAt(Point point)
        {
            if (point.Y < HeaderHeight) return -1;
            int index = (point.Y - HeaderHeight) / ItemHeight;
            return index < Items.Count ? index : -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Cursor = ItemIndexAt(e.Location) < 0 ? Cursors.Default : Cursors.Hand;
            base.OnMouseMove(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            int index = ItemIndexAt(e.Location);
            if (index >= 0) Items[index].PerformClick();
            base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Brush header = new SolidBrush(Color.FromArgb(33, 89, 201)))
                g.FillRectangle(header, 0, 0, Width, HeaderHeight);
            if (_headerImage != null)
                g.DrawImage(_headerImage, 4, (HeaderHeight - _headerImage.Height) / 2);
            Font headerFont = Style.HeaderStyle.Font ?? Font;
            int indent = Math.Max(Style.HeaderStyle.TextIndent, _headerImage != null ? _headerImage.Width + 8 : 8);
            TextRenderer.DrawText(g, Text, headerFont, new Rectangle(indent, 0, Width - indent, HeaderHeight), Color.White, TextFormatFlags.VerticalCenter);

            Font itemFont = Style.PanelStyle.Font ?? Font;
            Font descriptionFont = Style.PanelStyle.DescriptionFont ?? Font;
            Color descriptionColor = Style.PanelStyle.DescriptonColor.IsEmpty ? ForeColor : Style.PanelStyle.DescriptonColor;
            for (int i = 0; i < Items.Count; i++)
            {
                TaskPanelItem item = Items[i];
                int top = HeaderHeight + i * ItemHeight;
                if (item.Image != null) g.DrawImage(item.Image, 8, top + (ItemHeight - item.Image.Height) / 2);
                TextRenderer.DrawText(g, item.Text, itemFont, new Point(40, top + 2), Color.FromArgb(33, 93, 198));
                TextRenderer.DrawText(g, item.Description, descriptionFont, new Point(40, top + 17), descriptionColor);
            }
            base.OnPaint(e);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
