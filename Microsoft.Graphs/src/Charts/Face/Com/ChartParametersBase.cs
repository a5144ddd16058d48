/*
 * Holds the common chart settings that ChartLines.DrawLines reads. Width and Height become the
 * coordinate system's MaxX and MaxY, the steps and axis color drive the grid lines, and ChartPath
 * decides whether a PNG file is saved or the bytes are returned.
 */
using System.Drawing;

namespace Microsoft.Graphs.Charts.Face.Com
{
    public class ChartParametersBase
    {
        /// <summary>
        /// Default canvas is 800 by 100 pixels.
        /// </summary>
        private int m_width = 800;
        private int m_height = 100;
        /// <summary>
        /// Zero steps draw no grid lines, since DrawAxisXY returns on a step of 0 or less.
        /// </summary>
        private float m_stepX;
        /// <summary>
        /// Example: Height 100 and StepY 25 draw horizontal lines at y 24, 49 and 74, since each
        /// sits at i*step minus 1.
        /// </summary>
        private float m_stepY;
        /// <summary>
        /// Used as the hatch brush foreground over a transparent background for every grid line.
        /// </summary>
        private Color m_axisColor = Color.SkyBlue;
        /// <summary>
        /// Null or empty keeps the image in memory; otherwise the file is saved in this folder and
        /// the result's FileName holds only the generated name.
        /// </summary>
        private string m_chartPath;

        public ChartParametersBase()
        { }

        public int Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        public int Height
        {
            get { return m_height; }
            set { m_height = value; }
        }

        public float StepX
        {
            get
            {
                return this.m_stepX;
            }
            set
            {
                this.m_stepX = value;
            }
        }

        public float StepY
        {
            get
            {
                return this.m_stepY;
            }
            set
            {
                this.m_stepY = value;
            }
        }

        public Color AxisColor
        {
            get
            {
                return this.m_axisColor;
            }
            set
            {
                this.m_axisColor = value;
            }
        }

        public string ChartPath
        {
            get { return m_chartPath; }
            set { m_chartPath = value; }
        }
    }
}
