// Stand-in for the maker's WinControls framework: closing a drop-down when the mouse is pressed outside it.
using System;
using System.Windows.Forms;

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// While installed (Application.AddMessageFilter), hides the drop-down form when a mouse
    /// button goes down on a window that belongs neither to it nor to its anchor control; the
    /// click itself still goes through. Works without a window manager's focus events.
    /// </summary>
    internal class OutsideClickFilter : IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_NCLBUTTONDOWN = 0x00A1;
        private readonly Form popup;
        private readonly Control anchor;

        public OutsideClickFilter(Form _popup, Control _anchor)
        {
            this.popup = _popup;
            this.anchor = _anchor;
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_LBUTTONDOWN && m.Msg != WM_RBUTTONDOWN && m.Msg != WM_NCLBUTTONDOWN)
            {
                return false;
            }
            Control target = Control.FromHandle(m.HWnd);
            bool inside = target != null && (target.FindForm() == popup
                || (anchor != null && (target == anchor || anchor.Contains(target))));
            if (!inside && popup.Visible)
            {
                popup.BeginInvoke(new Action(() => popup.Visible = false));
            }
            return false;
        }
    }
}
