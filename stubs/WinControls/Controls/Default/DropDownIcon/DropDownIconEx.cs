// Stand-in for the maker's WinControls framework: DropDownIconEx, an icon button that drops down a form.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.WinControls.Common;

namespace Microsoft.WinControls.Default.DropDownIcon
{
    /// <summary>
    /// An icon button (its BackgroundImage) that shows PopupForm under itself when clicked: the
    /// form is centred on the button (the only FormHorizontalAlign), moved by the Offset* values, and keeps its own size when PopupSizeOnForm is set (otherwise
    /// PopupExtensionData.Width/Height). A click while the form shows hides it.
    /// </summary>
    public class DropDownIconEx : Control
    {
        private bool m_mouseOver;
        private DateTime m_hiddenAt = DateTime.MinValue;
        private Form _popupForm;

        public DropDownIconEx()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.PopupExtensionData = new PopupExtensionData();
        }

        public Form PopupForm
        {
            get { return _popupForm; }
            set
            {
                if (_popupForm != null) _popupForm.VisibleChanged -= this.popupForm_visibleChanged;
                _popupForm = value;
                if (_popupForm != null) _popupForm.VisibleChanged += this.popupForm_visibleChanged;
            }
        }

        public PopupExtensionData PopupExtensionData { get; private set; }
        public SelectButtonStyle ButtonStyle { get; set; }
        public Color MouseOverBackColor { get; set; }
        public bool PopupSizeOnForm { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click on the button first deactivates the open popup, which hides it; that same
            // click must not open it again.
            if (_popupForm == null || (DateTime.Now - m_hiddenAt).TotalMilliseconds < 300)
            {
                return;
            }
            if (_popupForm.Visible)
            {
                _popupForm.Visible = false;
                return;
            }
            this.ShowPopup();
        }

        private void ShowPopup()
        {
            PopupExtensionData data = this.PopupExtensionData;
            if (!this.PopupSizeOnForm && data.Width > 0 && data.Height > 0)
            {
                _popupForm.Size = new Size(data.Width, data.Height);
            }
            Point origin = this.PointToScreen(Point.Empty);
            int x = origin.X + (this.Width - _popupForm.Width) / 2 + data.OffsetLeft - data.OffsetRight;
            int y = origin.Y + this.Height + data.OffsetTop - data.OffsetBottom;
            Rectangle screen = Screen.FromControl(this).WorkingArea;
            x = Math.Max(screen.Left, Math.Min(x, screen.Right - _popupForm.Width));
            _popupForm.StartPosition = FormStartPosition.Manual;
            _popupForm.Location = new Point(x, y);
            Form owner = this.FindForm();
            if (owner != null && _popupForm.Owner != owner)
            {
                _popupForm.Owner = owner;
            }
            _popupForm.Show();
            _popupForm.Activate();
        }

        private void popupForm_visibleChanged(object sender, EventArgs e)
        {
            if (!_popupForm.Visible)
            {
                m_hiddenAt = DateTime.Now;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            m_mouseOver = true;
            base.OnMouseEnter(e);
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_mouseOver = false;
            base.OnMouseLeave(e);
            this.Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (m_mouseOver && this.MouseOverBackColor != Color.Empty)
            {
                e.Graphics.Clear(this.MouseOverBackColor);
                Image img = this.BackgroundImage;
                if (img != null)
                {
                    e.Graphics.DrawImage(img, (this.Width - img.Width) / 2, (this.Height - img.Height) / 2, img.Width, img.Height);
                }
                return;
            }
            base.OnPaintBackground(e);
        }
    }

    /// <summary>
    /// Placement and look of a DropDownIconEx's popup.
    /// </summary>
    public class PopupExtensionData
    {
        public PopupExtensionData()
        {
            this.ArcArgsData = new ArcArgsData();
        }

        public ArcArgsData ArcArgsData { get; private set; }
        public Color BackColor { get; set; }
        public int ArrowBottomOffset { get; set; }
        public ArrowDockStyle ArrowDockStyle { get; set; }
        public int ArrowHeight { get; set; }
        public int ArrowLefOffset { get; set; }
        public int ArrowRigthOffset { get; set; }
        public int ArrowTopOffset { get; set; }
        public int ArrowWidth { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public FormHorizontalAlign FormHorizontalAlign { get; set; }
        public FormVerticalAlign FormVerticalAlign { get; set; }
        public int Height { get; set; }
        public Color ItemForeColor { get; set; }
        public Padding ItemPadding { get; set; }
        public Control LinkControl { get; set; }
        public int OffsetBottom { get; set; }
        public int OffsetLeft { get; set; }
        public int OffsetRight { get; set; }
        public int OffsetTop { get; set; }
        public double Opacity { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowWidth { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public int Width { get; set; }
    }

    /// <summary>
    /// Corner radii of a popup.
    /// </summary>
    public class ArcArgsData
    {
        public int LeftBottom { get; set; }
        public int LeftTop { get; set; }
        public int RightBottom { get; set; }
        public int RightTop { get; set; }
        public object Shape { get; set; }
    }
}
