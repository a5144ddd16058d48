// Stand-in for the maker's WinControls framework: FlashMessagePanel, a message shown for a while.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.WinControls.Base;

namespace Microsoft.WinControls.Default.FlashPanel
{
    /// <summary>
    /// A small panel that shows a message (with a red error mark when IsShowIcon; Error is the only
    /// icon type) for the given number of
    /// milliseconds and then hides itself; with IsAutoSize it takes the width of its text.
    /// </summary>
    public class FlashMessagePanel : Panel
    {
        private readonly Timer m_timer = new Timer();
        private string m_message = "";

        public FlashMessagePanel()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.m_timer.Tick += (s, e) =>
            {
                this.m_timer.Stop();
                this.Visible = false;
            };
        }

        public bool IsApplyArcStyle { get; set; }
        public bool IsAutoSize { get; set; }
        public bool IsDynamicShow { get; set; }
        public bool IsShowClose { get; set; }
        public bool IsShowIcon { get; set; }

        /// <summary>
        /// Shows _message for _time ms over its siblings.
        /// </summary>
        public void ShowMessage(string _message, FlashMessageIconType _icon, int _time)
        {
            this.m_timer.Stop();
            this.m_message = _message ?? "";
            if (this.IsAutoSize)
            {
                Size size = TextRenderer.MeasureText(this.m_message, this.Font);
                int iconWidth = this.IsShowIcon ? 26 : 0;
                this.Size = new Size(size.Width + iconWidth + 24, Math.Max(size.Height + 16, 36));
            }
            this.Visible = true;
            this.BringToFront();
            this.Invalidate();
            this.m_timer.Interval = Math.Max(1, _time);
            this.m_timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color border = Color.FromArgb(203, 72, 72);
            using (GraphicsPath path = Shapes.RoundRect(new Rectangle(0, 0, this.Width - 1, this.Height - 1), this.IsApplyArcStyle ? 6 : 0))
            using (Pen pen = new Pen(border))
            {
                g.DrawPath(pen, path);
            }
            int x = 12;
            if (this.IsShowIcon)
            {
                Rectangle circle = new Rectangle(x, (this.Height - 18) / 2, 18, 18);
                using (SolidBrush brush = new SolidBrush(border))
                {
                    g.FillEllipse(brush, circle);
                }
                using (Font bold = new Font(this.Font, FontStyle.Bold))
                {
                    TextRenderer.DrawText(g, "!", bold, circle, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                x += 26;
            }
            g.SmoothingMode = SmoothingMode.Default;
            TextRenderer.DrawText(g, this.m_message, this.Font, new Rectangle(x, 0, this.Width - x, this.Height), this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.m_timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
