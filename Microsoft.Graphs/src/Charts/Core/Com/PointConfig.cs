/*
 * Defines plain data holders for chart drawing: a point with group, coordinates, tip, type, colour
 * and transparency value, and an abstract shape base that links a shape to a CoordinateSystem,
 * keeps a vertical chart band and carries a processed flag. Every property just stores and returns
 * its field without checks.
 */
using System.Drawing;

namespace Microsoft.Graphs.Charts.Core.Com
{
    public class PointConfig
    {
        private string m_groupNo;

        private float m_x;

        private float m_y;

        private string m_tip;

        private string m_type = "";

        /// <summary>
        /// Color.Empty marks an unset colour and is distinct from any named or ARGB colour.
        /// </summary>
        private Color m_color = Color.Empty;

        /// <summary>
        /// Defaults to 128; the setter stores any int without range checks.
        /// </summary>
        private int m_transparentValue = 128;

        public string GroupNo
        {
            get { return m_groupNo; }
            set { m_groupNo = value; }
        }

        public float X
        {
            get { return m_x; }
            set { m_x = value; }
        }

        public float Y
        {
            get { return m_y; }
            set { m_y = value; }
        }

        public string Tip
        {
            get { return m_tip; }
            set { m_tip = value; }
        }

        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public Color Color
        {
            get { return m_color; }
            set { m_color = value; }
        }

        public int TransparentValue
        {
            get { return m_transparentValue; }
            set { m_transparentValue = value; }
        }
    }

    /// <summary>
    /// Line is the only member, so a default ShapeType field already holds Line.
    /// </summary>
    public enum ShapeType { Line}

    public abstract class ShapeConfig
    {
        private ShapeType m_shapeType;

        private int m_chartStartY = 0, m_chartEndY = 0;

        private CoordinateSystem m_coordinateSystem;

        /// <summary>
        /// Starts false and changes only through the setter.
        /// </summary>
        private bool m_isProcessed = false;

        public ShapeType ShapeType
        {
            get { return m_shapeType; }
            set { m_shapeType = value; }
        }

        public int ChartStartY
        {
            get { return m_chartStartY; }
            set { m_chartStartY = value; }
        }

        public int ChartEndY
        {
            get { return m_chartEndY; }
            set { m_chartEndY = value; }
        }

        public CoordinateSystem CoordinateSystem
        {
            get { return m_coordinateSystem; }
            set { m_coordinateSystem = value; }
        }

        public bool IsProcessed
        {
            get { return m_isProcessed; }
            set { m_isProcessed = value; }
        }
    }
}
