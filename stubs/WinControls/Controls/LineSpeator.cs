// Stand-in for the maker's WinControls framework: LineSpeator, a thin separator line.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WinControls
{
    /// <summary>
    /// A horizontal separator: a line in LineColorA with a second line in LineColorB under it.
    /// </summary>
    public class LineSpeator : Control
    {
        private SplitLineDirection _direction = SplitLineDirection.Horizontal;
        private Color _lineColorA = Color.Silver;
        private Color _lineColorB = Color.White;

        public LineSpeator()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public SplitLineDirection Direction
        {
            get { return _direction; }
            set { _direction = value; this.Invalidate(); }
        }

        public Color LineColorA
        {
            get { return _lineColorA; }
            set { _lineColorA = value; this.Invalidate(); }
        }

        public Color LineColorB
        {
            get { return _lineColorB; }
            set { _lineColorB = value; this.Invalidate(); }
        }

        public float[] LinePattern { get; set; }
        public int OffsetLength { get; set; }
        public Color ShadowColor { get; set; }
        public SplitShadowType ShadowType { get; set; }
        public int ShadowWidth { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen penA = new Pen(_lineColorA))
            using (Pen penB = new Pen(_lineColorB))
            {
                if (LinePattern != null && LinePattern.Length > 0)
                {
                    penA.DashPattern = LinePattern;
                    penB.DashPattern = LinePattern;
                }
                int off = OffsetLength;
                e.Graphics.DrawLine(penA, off, 0, this.Width - 1 - off, 0);
                e.Graphics.DrawLine(penB, off, 1, this.Width - 1 - off, 1);
            }
        }
    }
}
