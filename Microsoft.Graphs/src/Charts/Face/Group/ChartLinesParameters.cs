/*
 * Adds what goes on the canvas to the base settings. DrawLines copies IsShowShape and BackColor
 * into ChartConfig and assigns Areas directly to the coordinate system. It adds each LineConfig to
 * the shapes after overwriting that line's HotPointR with PointR.
 */
using System.Collections.Generic;
using System.Drawing;
using Com = Microsoft.Graphs.Charts.Face.Com;
using CoreCom = Microsoft.Graphs.Charts.Core.Com;
using CoreShape = Microsoft.Graphs.Charts.Core.Shape;

namespace Microsoft.Graphs.Charts.Face.Group
{
    /// <summary>
    /// Input for ChartLines.DrawLines: lines, shaded areas and point radius.
    /// </summary>
    public class ChartLinesParameters : Com.ChartParametersBase
    {
        /// <summary>
        /// Copied onto every line's HotPointR by DrawLines, overriding the per-line value.
        /// </summary>
        private float m_pointR = 2.5f;
        /// <summary>
        /// Passed to ChartConfig.IsShowShape; "0" hides all lines.
        /// </summary>
        private string m_isShowShape = "1";
        /// <summary>
        /// Transparent is filled as white at alpha 0, and Color.Empty skips the background fill
        /// entirely.
        /// </summary>
        private Color m_backColor = Color.Transparent;
        /// <summary>
        /// Lines are drawn in list order, so later lines paint over earlier ones; a null list makes
        /// DrawLines throw in its foreach.
        /// </summary>
        private List<CoreShape.LineConfig> m_lines = new List<CoreShape.LineConfig>();
        /// <summary>
        /// A null list skips area drawing, because Chart checks Areas for null; later fills in the
        /// list cover earlier ones.
        /// </summary>
        private List<CoreCom.AreaConfig> m_areas = new List<CoreCom.AreaConfig>();

        public ChartLinesParameters()
        {
        }

        public float PointR
        {
            get
            {
                return this.m_pointR;
            }
            set
            {
                this.m_pointR = value;
            }
        }

        public string IsShowShape
        {
            get { return m_isShowShape; }
            set { m_isShowShape = value; }
        }

        public Color BackColor
        {
            get { return m_backColor; }
            set { m_backColor = value; }
        }

        public List<CoreShape.LineConfig> Lines
        {
            get { return m_lines; }
            set { m_lines = value; }
        }

        public List<CoreCom.AreaConfig> Areas
        {
            get { return m_areas; }
            set { m_areas = value; }
        }
    }
}
