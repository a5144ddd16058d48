/*
 * Numeric Y-axis settings for DrawNumericY: margins, row height and one string per value scale.
 */
using System.Collections.Generic;

using Microsoft.Graphs.TimeLine.Com;

namespace Microsoft.Graphs.TimeLine.Axises
{
    public class AxisNumericConfig : AxisConfigBase
    {
        private float m_indentX = 0;

        public float IndentX
        {
            get { return m_indentX; }
            set { m_indentX = value; }
        }

        private float m_indentY = 0;

        public float IndentY
        {
            get { return m_indentY; }
            set { m_indentY = value; }
        }

        private List<string> m_coords = new List<string>();

        /// <summary>
        /// More than one entry switches to column mode with grid lines; each entry needs four
        /// comma-separated fields.
        /// </summary>
        public List<string> Coords
        {
            get { return m_coords; }
            set { m_coords = value; }
        }

        private float m_stepY = 20.0F;

        /// <summary>
        /// Pixel height of one row.
        /// </summary>
        public float StepY
        {
            get { return m_stepY; }
            set { m_stepY = value; }
        }
    }
}
