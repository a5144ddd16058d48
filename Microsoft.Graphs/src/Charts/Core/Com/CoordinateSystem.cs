/*
 * Holds a chart's axis ranges, step sizes, axis colour and area list as plain settable properties,
 * with no checks or derived values.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Microsoft.Graphs.Charts.Core.Com
{
    public class CoordinateSystem
    {
        /// <summary>
        /// Maxima start at 600, and minima and steps start at 0; nothing keeps a minimum below its
        /// maximum.
        /// </summary>
        private float m_maxX = 600, m_maxY = 600, m_minX, m_stepX, m_minY, m_stepY;

        private Color m_axisColor = Color.SkyBlue;

        private List<AreaConfig> m_areas = new List<AreaConfig>();

        public float MinX
        {
            get { return m_minX; }
            set { m_minX = value; }
        }

        public float MaxX
        {
            get { return m_maxX; }
            set { m_maxX = value; }
        }

        public float StepX
        {
            get { return m_stepX; }
            set { m_stepX = value; }
        }

        public float MinY
        {
            get { return m_minY; }
            set { m_minY = value; }
        }

        public float MaxY
        {
            get { return m_maxY; }
            set { m_maxY = value; }
        }

        public float StepY
        {
            get { return m_stepY; }
            set { m_stepY = value; }
        }

        public Color AxisColor
        {
            get { return m_axisColor; }
            set { m_axisColor = value; }
        }

        public List<AreaConfig> Areas
        {
            // Returns the stored list itself, so callers can add areas in place; the setter
            // accepts any list, null included.
            get { return m_areas; }
            set { m_areas = value; }
        }
    }
}
