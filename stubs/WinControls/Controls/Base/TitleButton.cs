// Stand-in for the maker's WinControls framework: the small glyph buttons (close, maximise, minimise) of the flat forms.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// A flat glyph button for a title bar; under the mouse it takes HoverBackColor.
    /// </summary>
    internal class TitleButton : Label
    {
        public TitleButton(string _glyph, Color _foreColor, Color _hoverBackColor)
        {
            this.Text = _glyph;
            this.Font = new Font("微软雅黑", 14F);
            this.ForeColor = _foreColor;
            this.BackColor = Color.Transparent;
            this.TextAlign = ContentAlignment.MiddleCenter;
            this.Cursor = Cursors.Hand;
            this.Size = new Size(32, 32);
            this.MouseEnter += (s, e) => this.BackColor = _hoverBackColor;
            this.MouseLeave += (s, e) => this.BackColor = Color.Transparent;
        }
    }
}
