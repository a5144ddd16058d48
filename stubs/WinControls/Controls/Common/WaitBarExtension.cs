// Stand-in for the maker's WinControls framework: the "please wait" bar shown over a panel while it loads.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WinControls.Common
{
    public static class WaitBarExtension
    {
        private const string WaitBarName = "__waitBar";

        /// <summary>
        /// Shows a marquee bar with 正在加载… centred over the panel; _isRefresh paints it at once.
        /// </summary>
        public static void ShowWaitBar(this Panel _panel, bool _isRefresh)
        {
            Control bar = _panel.Controls[WaitBarName];
            if (bar == null)
            {
                Panel box = new Panel();
                box.Name = WaitBarName;
                box.Size = new Size(220, 56);
                box.BackColor = Color.White;
                box.BorderStyle = BorderStyle.FixedSingle;
                Label text = new Label();
                text.Text = "正在加载，请稍候…";
                text.TextAlign = ContentAlignment.MiddleCenter;
                text.Dock = DockStyle.Top;
                text.Height = 26;
                ProgressBar progress = new ProgressBar();
                progress.Style = ProgressBarStyle.Marquee;
                progress.Dock = DockStyle.Bottom;
                progress.Height = 16;
                box.Controls.Add(text);
                box.Controls.Add(progress);
                _panel.Controls.Add(box);
                bar = box;
            }
            bar.Location = new Point((_panel.ClientSize.Width - bar.Width) / 2, (_panel.ClientSize.Height - bar.Height) / 2);
            bar.Visible = true;
            bar.BringToFront();
            if (_isRefresh)
            {
                _panel.Refresh();
            }
        }

        /// <summary>
        /// Removes the bar ShowWaitBar put on the panel; _isRefresh repaints the panel at once.
        /// </summary>
        public static void HideWaitBar(this Panel _panel, bool _isRefresh)
        {
            Control bar = _panel.Controls[WaitBarName];
            if (bar != null)
            {
                _panel.Controls.Remove(bar);
                bar.Dispose();
            }
            if (_isRefresh)
            {
                _panel.Refresh();
            }
        }
    }
}
