// Stand-in for the maker's WinControls framework: FlatMaskBase, the borderless dialog shown over a mask.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Default;

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// A borderless dialog with a one-pixel frame: its controls sit on contentPanel, and with
    /// IsShowCloseButton a close glyph in the top right corner cancels it. KeyPreview is on, so
    /// the dialog's own key handlers see keys while a button has the focus.
    /// </summary>
    public class FlatMaskBase : Form
    {
        protected PanelEx contentPanel;
        private readonly TitleButton btnClose;
        private bool _isShowCloseButton;

        public FlatMaskBase()
        {
            this.btnClose = new TitleButton("×", Color.DimGray, Color.Gainsboro);
            this.contentPanel = new PanelEx();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();

            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Visible = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            this.contentPanel.BackColor = Color.White;
            this.contentPanel.CustomBoderStyle = CustomBorderStyle.None;
            this.contentPanel.Dock = DockStyle.Fill;
            this.contentPanel.Location = new Point(1, 1);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Controls.Add(this.btnClose);

            this.BackColor = Color.DarkGray;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Padding = new Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.contentPanel);
            this.contentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public bool IsShowCloseButton
        {
            get { return _isShowCloseButton; }
            set { _isShowCloseButton = value; this.btnClose.Visible = value; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            this.btnClose.Location = new Point(this.contentPanel.ClientSize.Width - this.btnClose.Width - 4, 4);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
