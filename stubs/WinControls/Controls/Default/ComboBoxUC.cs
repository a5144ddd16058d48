// Stand-in for the maker's WinControls framework: ComboBoxUC, a combo box inside a rounded frame.
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Base;

namespace Microsoft.WinControls.Default
{
    /// <summary>
    /// A rounded frame (Radius, BorderColor) around a flat System.Windows.Forms.ComboBox, which
    /// callers reach as comboBox.
    /// </summary>
    public class ComboBoxUC : UserControl
    {
        public ComboBox comboBox;
        private Color _borderColor = Color.Silver;
        private int _offsetY;

        public ComboBoxUC()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.BackColor = Color.White;
            this.comboBox = new ComboBox();
            this.comboBox.FlatStyle = FlatStyle.Flat;
            this.comboBox.BackColor = Color.White;
            this.Controls.Add(this.comboBox);
        }

        public ArrowStyle ArrowStyle { get; set; }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; this.Invalidate(); }
        }

        public int Radius { get; set; }

        /// <summary>
        /// Moves the inner combo box down (or up) from the vertical centre.
        /// </summary>
        public int OffsetY
        {
            get { return _offsetY; }
            set { _offsetY = value; this.PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int inset = System.Math.Max(2, this.Radius / 2);
            this.comboBox.Width = this.ClientSize.Width - 2 * inset;
            this.comboBox.Location = new Point(inset, (this.ClientSize.Height - this.comboBox.Height) / 2 + _offsetY);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Shapes.PaintRoundFrame(this, e.Graphics, this.Radius, this.BackColor, _borderColor);
        }
    }
}
