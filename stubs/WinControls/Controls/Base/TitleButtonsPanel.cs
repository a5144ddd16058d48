// Stand-in for the maker's WinControls framework: the minimise, maximise and close buttons of a FlatDefaultBase title bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// The glyph buttons at the right end of a title bar: minimise, maximise/restore and close
    /// (only close with IsOnlyShowCloseButton). Close cancels the form.
    /// </summary>
    public class TitleButtonsPanel : Panel
    {
        private readonly TitleButton btnMin;
        private readonly TitleButton btnMax;
        private readonly TitleButton btnClose;
        private bool _isOnlyShowCloseButton;

        public TitleButtonsPanel()
        {
            this.btnMin = new TitleButton("—", Color.White, Color.FromArgb(100, 136, 184));
            this.btnMax = new TitleButton("□", Color.White, Color.FromArgb(100, 136, 184));
            this.btnClose = new TitleButton("×", Color.White, Color.FromArgb(232, 17, 35));
            this.btnMin.Click += (s, e) =>
            {
                Form form = this.FindForm();
                if (form != null) form.WindowState = FormWindowState.Minimized;
            };
            this.btnMax.Click += (s, e) =>
            {
                Form form = this.FindForm();
                if (form != null) form.WindowState = form.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            };
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnMax);
            this.Controls.Add(this.btnClose);
        }

        public bool IsOnlyShowCloseButton
        {
            get { return _isOnlyShowCloseButton; }
            set
            {
                _isOnlyShowCloseButton = value;
                this.btnMin.Visible = this.btnMax.Visible = !value;
                this.PerformLayout();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Form form = this.FindForm();
            if (form != null)
            {
                form.DialogResult = DialogResult.Cancel;
                form.Close();
            }
        }

        /// <summary>
        /// The visible buttons line up from the right end, vertically centred.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int x = this.Width;
            TitleButton[] shown = _isOnlyShowCloseButton ? new[] { this.btnClose } : new[] { this.btnClose, this.btnMax, this.btnMin };
            foreach (TitleButton btn in shown)
            {
                x -= btn.Width + 2;
                btn.Location = new Point(x, (this.Height - btn.Height) / 2);
            }
        }
    }
}
