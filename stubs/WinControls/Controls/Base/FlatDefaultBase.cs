// Stand-in for the maker's WinControls framework: FlatDefaultBase, the borderless window with its own title bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// A borderless window with a one-pixel frame: baseHeadPanel is the title bar (Text drawn in
    /// TitleFont/TitleForeColor, at the left or centred by TitleAlign; dragging it moves the window unless IsDisabledMove),
    /// buttonsPanel at its right holds minimise, maximise and close (only close with
    /// IsOnlyShowCloseButton, none with IsHideStatusButtons), and baseBodyPanel takes the rest.
    /// baseBodyPanel is placed by hand, not docked: derived forms dock their own banners on the
    /// form after it, which a docked body would squeeze out.
    /// Close cancels the window. KeyPreview is on, so the window's key handlers see every key.
    /// </summary>
    public class FlatDefaultBase : Form
    {
        protected Panel baseHeadPanel;
        protected Panel baseBodyPanel;
        protected TitleButtonsPanel buttonsPanel;
        private Font _titleFont = new Font("微软雅黑", 10.5F, FontStyle.Bold);
        private Color _titleForeColor = Color.White;
        private ContentAlignment _titleAlign = ContentAlignment.MiddleLeft;
        private bool _isHideStatusButtons;

        public FlatDefaultBase()
        {
            this.baseHeadPanel = new Panel();
            this.baseBodyPanel = new Panel();
            this.buttonsPanel = new TitleButtonsPanel();
            this.baseHeadPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();

            this.buttonsPanel.Dock = DockStyle.Right;
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new Size(110, 35);

            this.baseHeadPanel.BackColor = Color.FromArgb(70, 106, 154);
            this.baseHeadPanel.Dock = DockStyle.Top;
            this.baseHeadPanel.Name = "baseHeadPanel";
            this.baseHeadPanel.Size = new Size(560, 35);
            this.baseHeadPanel.Controls.Add(this.buttonsPanel);
            this.baseHeadPanel.Paint += new PaintEventHandler(this.baseHeadPanel_Paint);
            FormMover.Attach(this.baseHeadPanel, () => !this.IsDisabledMove);

            this.baseBodyPanel.BackColor = Color.White;
            this.baseBodyPanel.Name = "baseBodyPanel";

            this.BackColor = Color.FromArgb(70, 106, 154);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Padding = new Padding(1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(this.baseBodyPanel);
            this.Controls.Add(this.baseHeadPanel);
            this.buttonsPanel.ResumeLayout(false);
            this.baseHeadPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public Font TitleFont
        {
            get { return _titleFont; }
            set { _titleFont = value; this.baseHeadPanel.Invalidate(); }
        }

        public Color TitleForeColor
        {
            get { return _titleForeColor; }
            set { _titleForeColor = value; this.baseHeadPanel.Invalidate(); }
        }

        public int TitleHeight
        {
            get { return this.baseHeadPanel.Height; }
            set { this.baseHeadPanel.Height = value; }
        }

        public ContentAlignment TitleAlign
        {
            get { return _titleAlign; }
            set { _titleAlign = value; this.baseHeadPanel.Invalidate(); }
        }

        public bool IsOnlyShowCloseButton
        {
            get { return this.buttonsPanel.IsOnlyShowCloseButton; }
            set { this.buttonsPanel.IsOnlyShowCloseButton = value; }
        }

        public bool IsHideStatusButtons
        {
            get { return _isHideStatusButtons; }
            set { _isHideStatusButtons = value; this.buttonsPanel.Visible = !value; }
        }

        public bool IsDisabledMove { get; set; }

        public bool IsCustomBackground { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = this.ClientRectangle;
            area = new Rectangle(area.Left + this.Padding.Left, area.Top + this.Padding.Top,
                area.Width - this.Padding.Horizontal, area.Height - this.Padding.Vertical);
            int top = this.baseHeadPanel.Bottom;
            this.baseBodyPanel.SetBounds(area.Left, top, area.Width, Math.Max(0, area.Bottom - top));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.baseHeadPanel.Invalidate();
        }

        private void baseHeadPanel_Paint(object sender, PaintEventArgs e)
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (_titleAlign == ContentAlignment.TopCenter || _titleAlign == ContentAlignment.MiddleCenter || _titleAlign == ContentAlignment.BottomCenter)
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            Rectangle rect = new Rectangle(10, 0, this.baseHeadPanel.Width - 20, this.baseHeadPanel.Height);
            TextRenderer.DrawText(e.Graphics, this.Text, _titleFont, rect, _titleForeColor, flags);
        }
    }
}
