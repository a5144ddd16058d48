// Stand-in for the maker's WinControls framework: TitlePanel, the title bar of a borderless form.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Base;

namespace Microsoft.WinControls.Default
{
    /// <summary>
    /// The title bar of a borderless form: it drags the form and holds a close button at its right
    /// end that closes the form.
    /// </summary>
    public class TitlePanel : Panel
    {
        private readonly Label btnClose = new Label();

        public TitlePanel()
        {
            this.btnClose.Text = "×";
            this.btnClose.Font = new Font("微软雅黑", 16F);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.TextAlign = ContentAlignment.MiddleCenter;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Size = new Size(46, 40);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += (s, e) => this.btnClose.BackColor = Color.FromArgb(232, 17, 35);
            this.btnClose.MouseLeave += (s, e) => this.btnClose.BackColor = Color.Transparent;
            this.Controls.Add(this.btnClose);
            FormMover.Attach(this, () => true);
        }

        public CloseButtonStyle CloseButtonStyle { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            this.btnClose.Location = new Point(this.ClientSize.Width - this.btnClose.Width - 4, Math.Max(0, (this.ClientSize.Height - this.btnClose.Height) / 2));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Form form = this.FindForm();
            if (form != null)
            {
                form.Close();
            }
        }
    }
}
