/*
 * Base settings for stand-alone shapes: a type name, text, font, foreground and background colors,
 * and font size. Shape.Draw switches on ShapeType to choose the renderer and casts the config to
 * the matching subclass, so the type name and the subclass must agree.
 */
using System.Drawing;

namespace Microsoft.Graphs.Shapes.Com
{
    public class ShapeConfig
    {
        /// <summary>
        /// Defaults to "circle", so a config whose ShapeType is never set is routed to the circle
        /// renderer; Shape.Draw matches "circle", "rectangle" and "tipBox" case-sensitively.
        /// </summary>
        private string m_shapeType = "circle";
        private string m_text = null;
        /// <summary>
        /// Defaults to Arial, the same face the chart code uses for its labels.
        /// </summary>
        private string m_fontName = "Arial";
        private Color m_color = Color.Black;
        private Color m_backColor = Color.White;
        private int m_fontSize = 10;

        public ShapeConfig()
        { }

        public string ShapeType
        {
            get { return m_shapeType; }
            set { m_shapeType = value; }
        }

        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        public string FontName
        {
            get
            {
                return this.m_fontName;
            }
            set
            {
                this.m_fontName = value;
            }
        }

        public Color Color
        {
            get
            {
                return this.m_color;
            }
            set
            {
                this.m_color = value;
            }
        }

        public Color BackColor
        {
            get
            {
                return this.m_backColor;
            }
            set
            {
                this.m_backColor = value;
            }
        }

        public int FontSize
        {
            get
            {
                return this.m_fontSize;
            }
            set
            {
                this.m_fontSize = value;
            }
        }
    }
}
