// Stand-in for the maker's WinControls framework: FlatPopupBase, the borderless drop-down window.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Default;

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// A borderless drop-down window whose controls sit on contentPanel; it hides itself when
    /// it loses the focus or the mouse is pressed outside it, as a drop-down does.
    /// </summary>
    public class FlatPopupBase : Form
    {
        protected PanelEx contentPanel;
        private readonly OutsideClickFilter m_filter;

        public FlatPopupBase()
        {
            this.m_filter = new OutsideClickFilter(this, null);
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

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible && !this.Modal)
            {
                Application.AddMessageFilter(m_filter);
            }
            else
            {
                Application.RemoveMessageFilter(m_filter);
            }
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
