// Stand-in for the maker's WinControls framework: dragging a borderless form by one of its controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// Lets the left mouse button drag the form that holds a control, while the check says so.
    /// Works from the cursor position alone, so it needs no Win32 message.
    /// </summary>
    internal static class FormMover
    {
        public static void Attach(Control _handle, Func<bool> _canMove)
        {
            Point startCursor = Point.Empty;
            Point startLocation = Point.Empty;
            Form dragged = null;
            _handle.MouseDown += (s, e) =>
            {
                Form form = _handle.FindForm();
                if (e.Button != MouseButtons.Left || form == null || !_canMove()
                    || form.WindowState != FormWindowState.Normal)
                {
                    return;
                }
                dragged = form;
                startCursor = Cursor.Position;
                startLocation = form.Location;
            };
            _handle.MouseMove += (s, e) =>
            {
                if (dragged == null || (Control.MouseButtons & MouseButtons.Left) == 0)
                {
                    dragged = null;
                    return;
                }
                Point now = Cursor.Position;
                dragged.Location = new Point(startLocation.X + now.X - startCursor.X, startLocation.Y + now.Y - startCursor.Y);
            };
            _handle.MouseUp += (s, e) => dragged = null;
        }
    }
}
