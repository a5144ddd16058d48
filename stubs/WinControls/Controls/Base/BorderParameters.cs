// Stand-in for the maker's WinControls framework: BorderParameters, the optional rounded frame behind a SysLabel.
using System.Drawing;

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// A rounded frame drawn behind a label's text when Visible is set.
    /// </summary>
    public class BorderParameters
    {
        public Color BackColor { get; set; }
        public Color Color { get; set; }
        public int Height { get; set; }
        public int OffsetX { get; set; }
        public int OffsetY { get; set; }
        public int Radius { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
    }
}
