/*
 * Schedules delayed work with one-shot Windows Forms timers, so callers belong on a thread with a
 * message loop and handlers run on that thread. Methods are called by name through reflection,
 * either each time or coalesced per target and method, and controls can be shown after a delay.
 * ShowMaskDialog dims a screen copy of a control in a borderless form and shows a dialog modally
 * over it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

using Microsoft.WinControls.Base;

namespace WinModules
{
    /// <summary>
    /// 界面辅助：延时调用、延时显示控件、蒙层对话框
    /// </summary>
    public static class UIAssistor
    {
        /// <summary>
        /// 未执行的不重复调用（目标+方法名 → 计时器与参数）
        /// </summary>
        private static Dictionary<string, KeyValuePair<Timer, object[]>> m_pendingCalls = new Dictionary<string, KeyValuePair<Timer, object[]>>();

        /// <summary>
        /// 延时 _delay 毫秒后在界面线程上调用 _target 的方法 _methodName（可为私有方法）
        /// </summary>
        public static void AsyncCall(Control _target, string _methodName, object[] _args, int _delay)
        {
            Timer timer = CreateTimer(_delay);
            timer.Tick += delegate
            {
                // Stopped and disposed before the call so the timer fires only once, even if the
                // invoked method throws.
                timer.Stop();
                timer.Dispose();
                if (_target.IsDisposed) return;
                Invoke(_target, _methodName, _args);
            };
            timer.Start();
        }

        /// <summary>
        /// 同 AsyncCall，但同一目标同一方法在等待中再次请求时只重新计时（以最后一次的参数为准），保证至多调用一次
        /// </summary>
        public static void AsyncNotRepeatCall(Control _owner, object _target, string _methodName, object[] _args, int _delay)
        {
            // Uses the object's identity hash, so an overridden GetHashCode on the target does not
            // affect grouping.
            string key = System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(_target) + "|" + _methodName;
            KeyValuePair<Timer, object[]> pending;
            if (m_pendingCalls.TryGetValue(key, out pending))
            {
                // Restarting resets the countdown using the interval from the first request, and
                // this call's _delay is not used. With 500 ms, calls at 0 and 300 ms yield one
                // call near 800 ms with the second call's arguments.
                pending.Key.Stop();
                m_pendingCalls[key] = new KeyValuePair<Timer, object[]>(pending.Key, _args);
                pending.Key.Start();
                return;
            }

            Timer timer = CreateTimer(_delay);
            m_pendingCalls[key] = new KeyValuePair<Timer, object[]>(timer, _args);
            timer.Tick += delegate
            {
                timer.Stop();
                timer.Dispose();
                // Reads the latest arguments and clears the entry before invoking, so a request
                // made during or after the call starts a new timer.
                object[] args = m_pendingCalls[key].Value;
                m_pendingCalls.Remove(key);
                if (_owner.IsDisposed) return;
                Invoke(_target, _methodName, args);
            };
            timer.Start();
        }

        /// <summary>
        /// 延时 _delay 毫秒后显示控件
        /// </summary>
        public static void AsyncShowControl(Control _control, int _delay)
        {
            Timer timer = CreateTimer(_delay);
            timer.Tick += delegate
            {
                timer.Stop();
                timer.Dispose();
                if (_control.IsDisposed) return;
                _control.Visible = true;
            };
            timer.Start();
        }

        /// <summary>
        /// 在 _owner 上盖一层蒙版，并按停靠方式和偏移（左、上、右、下）放置后模态显示 _dialog
        /// </summary>
        public static DialogResult ShowMaskDialog(Control _owner, Form _dialog, PanelDockStyle _dockStyle = PanelDockStyle.Center, int _offsetLeft = 0, int _offsetTop = 0, int _offsetRight = 0, int _offsetBottom = 0)
        {
            Form ownerForm = _owner as Form ?? _owner.FindForm();
            // A control's client area is converted to screen coordinates, while a form uses its
            // Bounds, which include the border.
            Rectangle area = _owner.RectangleToScreen(_owner.ClientRectangle);
            if (_owner is Form)
            {
                area = _owner.Bounds;
            }

            Form mask = CreateMask(area);

            _dialog.StartPosition = FormStartPosition.Manual;
            _dialog.ShowInTaskbar = false;
            switch (_dockStyle)
            {
                case PanelDockStyle.Fill:
                    // Offsets shrink the area from each side: an area at (100, 50) sized 1000 by
                    // 700 with left 10 and right 20 gives X 110 and width 970.
                    _dialog.Bounds = new Rectangle(area.Left + _offsetLeft, area.Top + _offsetTop,
                        area.Width - _offsetLeft - _offsetRight, area.Height - _offsetTop - _offsetBottom);
                    break;
                case PanelDockStyle.Bottom:
                    _dialog.Location = new Point(area.Left + (area.Width - _dialog.Width) / 2 + _offsetLeft - _offsetRight,
                        area.Bottom - _dialog.Height - _offsetBottom + _offsetTop);
                    break;
                default:
                    // Centered in the area: Left 100, width 1000 and a 400-wide dialog give X 400
                    // before offsets.
                    _dialog.Location = new Point(area.Left + (area.Width - _dialog.Width) / 2 + _offsetLeft - _offsetRight,
                        area.Top + (area.Height - _dialog.Height) / 2 + _offsetTop - _offsetBottom);
                    break;
            }

            // The mask is owned by the form and the dialog by the mask, so the dialog stays above
            // the dimmed copy.
            mask.Show(ownerForm);
            try
            {
                return _dialog.ShowDialog(mask);
            }
            finally
            {
                // Runs even if ShowDialog throws, removing the mask and returning focus to the
                // owner form when it still exists.
                mask.Close();
                mask.Dispose();
                if (ownerForm != null && !ownerForm.IsDisposed)
                {
                    ownerForm.Activate();
                }
            }
        }

        /// <summary>
        /// 蒙版：盖住区域的画面加一层半透明暗色
        /// </summary>
        private static Form CreateMask(Rectangle _area)
        {
            // Width and height are at least 1 because Bitmap rejects a zero size.
            Bitmap shot = new Bitmap(Math.Max(1, _area.Width), Math.Max(1, _area.Height));
            using (Graphics g = Graphics.FromImage(shot))
            {
                // Only the part of the area lying on the virtual screen is copied, at its offset
                // within the bitmap, and the rest keeps the bitmap's initial pixels under the dark
                // fill.
                Rectangle visible = Rectangle.Intersect(_area, SystemInformation.VirtualScreen);
                g.CopyFromScreen(visible.Location, new Point(visible.X - _area.X, visible.Y - _area.Y), visible.Size);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(120, 0, 0, 0)))
                {
                    g.FillRectangle(brush, 0, 0, shot.Width, shot.Height);
                }
            }

            Form mask = new Form();
            mask.FormBorderStyle = FormBorderStyle.None;
            mask.ShowInTaskbar = false;
            mask.StartPosition = FormStartPosition.Manual;
            mask.Bounds = _area;
            mask.BackgroundImage = shot;
            mask.BackgroundImageLayout = ImageLayout.None;
            // The bitmap lives as long as the mask and is released when the mask is disposed.
            mask.Disposed += delegate { shot.Dispose(); };
            return mask;
        }

        private static Timer CreateTimer(int _delay)
        {
            Timer timer = new Timer();
            // Timer.Interval must be positive, so a delay of 0 or less runs after 1 ms.
            timer.Interval = Math.Max(1, _delay);
            return timer;
        }

        /// <summary>
        /// 按名称和参数个数找到实例方法（含基类的私有方法）并调用；方法抛出的异常原样抛出
        /// </summary>
        private static void Invoke(object _target, string _methodName, object[] _args)
        {
            int count = _args == null ? 0 : _args.Length;
            // Walks up from the runtime type with DeclaredOnly, so private methods declared on
            // base classes are found too.
            for (Type type = _target.GetType(); type != null; type = type.BaseType)
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Matching is by name and parameter count only: the first match found is
                    // invoked, and argument types are not checked.
                    if (method.Name != _methodName || method.GetParameters().Length != count) continue;
                    try
                    {
                        method.Invoke(_target, _args);
                    }
                    catch (TargetInvocationException ex)
                    {
                        // Rethrows the method's own exception with its original stack trace
                        // instead of the reflection wrapper.
                        ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    }
                    return;
                }
            }
            throw new MissingMethodException(_target.GetType().FullName, _methodName);
        }
    }
}
