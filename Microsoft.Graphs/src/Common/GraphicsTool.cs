/*
 * Small helpers for building GDI+ objects from string settings: a color parser, and a pen factory
 * keyed by a line-type name.
 */
using System;
using System.Drawing;

namespace Microsoft.Graphs.Common
{
    /// <summary>
    /// 用于简化图形对象的方法
    /// </summary>
    public class GraphicsTool
    {

        /// <summary>
        /// Parses "#RRGGBB" hex or a color name; null or empty gives Color.Empty. The hex value is
        /// rebuilt as opaque RGB, so "#FF8000" yields 255, 128, 0 at full alpha, and any alpha
        /// digits in "#AARRGGBB" are dropped. Non-hex characters make Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public static Color ConvertToColor(string _strColor)
        {
            Color col = Color.Empty;
            if (!string.IsNullOrEmpty(_strColor))
            {
                if (_strColor.Substring(0, 1).Equals("#"))
                {
                    _strColor = _strColor.Substring(1);
                    col = Color.FromArgb(Convert.ToInt32(_strColor, 16));
                    col = Color.FromArgb(col.R, col.G, col.B);
                }
                else
                {
                    // An unknown name gives a color that is not a known color and has all channels
                    // 0, rather than Color.Empty.
                    col = Color.FromName(_strColor);
                }
            }

            return col;
        }

        /// <summary>
        /// 根据规则创建一个“画笔”对象
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_color"></param>
        /// <param name="_width"></param>
        /// <returns></returns>
        public static Pen CreatePen(string _type, Color _color, int _width)
        {
            // The caller owns the returned pen and must dispose it, as Line does after each
            // stroke.
            Pen pen = new Pen(_color);
            pen.Width = _width;

            switch (_type)
            {
                case "dashed":
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    break;
                case "dot":
                    // Dash pattern lengths scale with the pen width: 1 and 2 give a dash one width
                    // long and a gap two widths long, so a width-3 shadow pen has 3-pixel dots and
                    // 6-pixel gaps.
                    pen.DashPattern = new float[] { 1, 2 };
                    break;
                default:
                    // Null and unrecognised types are solid.
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    break;
            }

            return pen;
        }
    }
}
