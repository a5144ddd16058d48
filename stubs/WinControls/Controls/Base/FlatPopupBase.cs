// Stand-in for the maker's WinControls framework: FlatPopupBase, the borderless drop-down window.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Default;

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// A borderless drop-down window whose controls sit on contentPanel; it hides itself when
    /// it loses the focus, as a drop-down does.
    /// </summary>
    public class FlatPopupBase : Form
    {
        protected PanelEx contentPanel;

        public FlatPopupBase()
        {
            this.contentPanel = new PanelEx();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            this.contentPanel.BackColor = Color.White;
            this.contentPanel.BorderColor = Color.DarkGray;
            this.contentPanel.Dock = DockStyle.Fill;
            this.contentPanel.Name = "contentPanel";
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Controls.Add(this.contentPanel);
            this.contentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (!this.Modal)
            {
                this.Visible = false;
            }
        }
    }
}
