// Stand-in for the maker's WinControls framework: the one painter of a label (designer canvas, preview and print).
/*
 * API (namespace Microsoft.WinControls.Designers, static class LabelPainter):
 *
 *   DrawLabel(Graphics g, PaperData paper, object row, int barcodeFormat, float x, float y, float unitsPerMm)
 *       Draws one label with its top-left corner at (x, y) in the current units of g, unitsPerMm units per
 *       millimetre (a PrintDocument in its default PageUnit Display: 100f / 25.4f). Saves and restores the
 *       state of g. Rotation, offsets and sheet layout are the caller's.
 *   DrawLabel(Graphics g, PaperData paper, object row, int barcodeFormat)
 *       Same, in paper pixels at the origin of g (PaperData.PixelScale pixels per mm); the designer uses it.
 *   DrawElement(Graphics g, DesignerElementConfig element, int pixelScale, object row, int barcodeFormat)
 *       One element in its own rectangle (X, Y, Width, Height in paper pixels).
 *   GetText(DesignerElementConfig element, object row) -> string
 *       The text an element shows: Label its Text, CurrentTime DateTime.Now in DateFormat, LabelField the
 *       value of its FieldName in row (row == null: design view, the Text caption; a barcode/QR field
 *       then encodes the FieldName).
 *   MeasureText(DesignerElementConfig element, int pixelScale, object row[, int width]) -> Size (paper pixels)
 *       The size of the element's text in its font, on one line or (width > 0) wrapped at width.
 *
 * What is drawn: PaperData.BackgroundImage stretched over the label, then ElementList in order:
 * Picture = ImageData stretched; PresentType Text = the text in FontName/FontSize (points on the printed
 * label)/FontBold/ForeColor/TextAlign, wrapped in the rectangle; Barcode/BarCode = a ZXing 1D code of the
 * text with the text under it; QrCode = a ZXing QR code. row may be a DataRow, a DataRowView, an
 * IDictionary or any object with a public property named FieldName (case-insensitive). Barcode format:
 * barcodeFormat when > 0, else the element's ApplyBarCodeFormat when > 0, else its DefaultBarCodeFormat,
 * else CODE_128 (all are ZXing BarcodeFormat values). A text a format cannot encode is drawn as text in red.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.WinControls.Designers.CacheDao.Label;
using ZXing;
using ZXing.Common;

namespace Microsoft.WinControls.Designers
{
    /// <summary>
    /// 标签绘制：设计器、预览与打印共用
    /// </summary>
    public static class LabelPainter
    {
        public static void DrawLabel(Graphics g, PaperData paper, object row, int barcodeFormat, float x, float y, float unitsPerMm)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(x, y);
            g.ScaleTransform(unitsPerMm / Scale(paper), unitsPerMm / Scale(paper));
            DrawLabel(g, paper, row, barcodeFormat);
            g.Restore(state);
        }

        public static void DrawLabel(Graphics g, PaperData paper, object row, int barcodeFormat)
        {
            int scale = Scale(paper);
            Image background = FromBase64(paper.BackgroundImage);
            if (background != null)
            {
                g.DrawImage(background, new Rectangle(0, 0, paper.mmWidth * scale, paper.mmHeight * scale));
            }
            if (paper.ElementList == null)
            {
                return;
            }
            foreach (DesignerElementConfig element in paper.ElementList)
            {
                DrawElement(g, element, scale, row, barcodeFormat);
            }
        }

        public static void DrawElement(Graphics g, DesignerElementConfig element, int pixelScale, object row, int barcodeFormat)
        {
            Rectangle rect = new Rectangle(element.X, element.Y, Math.Max(element.Width, 1), Math.Max(element.Height, 1));
            if (element.ElementType == DesignerElementType.Picture)
            {
                if (element.Picture != null)
                {
                    g.DrawImage(element.Picture, rect);
                }
                return;
            }
            string text = GetText(element, row);
            if (element.PresentType == DesignerElementPresentType.Barcode || element.PresentType == DesignerElementPresentType.QrCode)
            {
                string code = row == null && element.ElementType == DesignerElementType.LabelField ? element.FieldName : text;
                if (DrawCode(g, element, pixelScale, code, barcodeFormat, rect))
                {
                    return;
                }
                DrawText(g, element, pixelScale, text, rect, Color.Red);
                return;
            }
            DrawText(g, element, pixelScale, text, rect, element.ForeColor);
        }

        public static string GetText(DesignerElementConfig element, object row)
        {
            switch (element.ElementType)
            {
                case DesignerElementType.CurrentTime:
                    return DateTime.Now.ToString(string.IsNullOrEmpty(element.DateFormat) ? "yyyy-MM-dd HH:mm:ss" : element.DateFormat);
                case DesignerElementType.LabelField:
                    if (row == null)
                    {
                        return element.Text ?? element.FieldName;
                    }
                    object value = GetFieldValue(row, element.FieldName);
                    return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
                default:
                    return element.Text ?? "";
            }
        }

        public static Size MeasureText(DesignerElementConfig element, int pixelScale, object row)
        {
            return MeasureText(element, pixelScale, row, 0);
        }

        public static Size MeasureText(DesignerElementConfig element, int pixelScale, object row, int width)
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = CreateFont(element, pixelScale))
            {
                string text = GetText(element, row);
                text = string.IsNullOrEmpty(text) ? " " : text;
                SizeF size = width > 0 ? g.MeasureString(text, font, width, StringFormat.GenericTypographic)
                    : g.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic);
                return new Size((int)Math.Ceiling(size.Width) + 2, (int)Math.Ceiling(size.Height) + 2);
            }
        }

        #region 工具函数

        private static int Scale(PaperData paper)
        {
            return paper.PixelScale > 0 ? paper.PixelScale : 1;
        }

        /// <summary>
        /// 字号为打印后的磅数：1 磅 = 25.4/72 mm
        /// </summary>
        private static Font CreateFont(DesignerElementConfig element, int pixelScale)
        {
            float size = Math.Max(element.FontSize, 1f) * 25.4f / 72f * pixelScale;
            FontStyle style = element.FontBold ? FontStyle.Bold : FontStyle.Regular;
            return new Font(string.IsNullOrEmpty(element.FontName) ? "微软雅黑" : element.FontName, size, style, GraphicsUnit.World);
        }

        private static void DrawText(Graphics g, DesignerElementConfig element, int pixelScale, string text, Rectangle rect, Color color)
        {
            using (Font font = CreateFont(element, pixelScale))
            using (SolidBrush brush = new SolidBrush(color))
            using (StringFormat sf = new StringFormat(StringFormat.GenericTypographic))
            {
                sf.FormatFlags &= ~StringFormatFlags.LineLimit;
                sf.Alignment = element.TextAlign == HorizontalAlignment.Center ? StringAlignment.Center
                    : element.TextAlign == HorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
                if (element.AutoSize)
                {
                    sf.FormatFlags |= StringFormatFlags.NoWrap;
                }
                g.DrawString(text ?? "", font, brush, rect, sf);
            }
        }

        /// <summary>
        /// 画条码或二维码，内容不能编码时返回 false
        /// </summary>
        private static bool DrawCode(Graphics g, DesignerElementConfig element, int pixelScale, string code, int barcodeFormat, Rectangle rect)
        {
            if (string.IsNullOrEmpty(code))
            {
                return false;
            }
            BarcodeFormat format = BarcodeFormat.QR_CODE;
            if (element.PresentType != DesignerElementPresentType.QrCode)
            {
                int value = barcodeFormat > 0 ? barcodeFormat
                    : element.ApplyBarCodeFormat > 0 ? element.ApplyBarCodeFormat
                    : element.DefaultBarCodeFormat > 0 ? element.DefaultBarCodeFormat : (int)BarcodeFormat.CODE_128;
                format = (BarcodeFormat)value;
            }
            BitMatrix matrix;
            try
            {
                var hints = new System.Collections.Generic.Dictionary<EncodeHintType, object>();
                hints[EncodeHintType.MARGIN] = 0;
                if (format == BarcodeFormat.QR_CODE)
                {
                    hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
                }
                matrix = new MultiFormatWriter().encode(code, format, 0, 0, hints);
            }
            catch (Exception)
            {
                return false;
            }
            using (SolidBrush brush = new SolidBrush(element.ForeColor.A == 0 ? Color.Black : element.ForeColor))
            {
                if (format == BarcodeFormat.QR_CODE || format == BarcodeFormat.DATA_MATRIX || format == BarcodeFormat.AZTEC || format == BarcodeFormat.PDF_417)
                {
                    float cell = Math.Min(rect.Width / (float)matrix.Width, rect.Height / (float)matrix.Height);
                    float left = rect.X + (rect.Width - cell * matrix.Width) / 2f;
                    float top = rect.Y + (rect.Height - cell * matrix.Height) / 2f;
                    for (int yy = 0; yy < matrix.Height; yy++)
                    {
                        for (int xx = 0; xx < matrix.Width; xx++)
                        {
                            if (matrix[xx, yy])
                            {
                                g.FillRectangle(brush, left + xx * cell, top + yy * cell, cell, cell);
                            }
                        }
                    }
                    return true;
                }
                // 一维码：条在上，文字在下
                using (Font font = CreateFont(element, pixelScale))
                {
                    float textHeight = Math.Min(font.Size * 1.2f, rect.Height / 2f);
                    float barHeight = rect.Height - textHeight;
                    float module = rect.Width / (float)matrix.Width;
                    int xx = 0;
                    while (xx < matrix.Width)
                    {
                        if (!matrix[xx, 0])
                        {
                            xx++;
                            continue;
                        }
                        int start = xx;
                        while (xx < matrix.Width && matrix[xx, 0])
                        {
                            xx++;
                        }
                        g.FillRectangle(brush, rect.X + start * module, rect.Y, (xx - start) * module, barHeight);
                    }
                    using (StringFormat sf = new StringFormat(StringFormat.GenericTypographic) { Alignment = StringAlignment.Center })
                    {
                        sf.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
                        g.DrawString(code, font, brush, new RectangleF(rect.X, rect.Y + barHeight, rect.Width, textHeight), sf);
                    }
                }
            }
            return true;
        }

        private static object GetFieldValue(object row, string field)
        {
            if (string.IsNullOrEmpty(field))
            {
                return null;
            }
            DataRowView view = row as DataRowView;
            if (view != null)
            {
                row = view.Row;
            }
            DataRow dr = row as DataRow;
            if (dr != null)
            {
                return dr.Table.Columns.Contains(field) ? dr[field] : null;
            }
            IDictionary dict = row as IDictionary;
            if (dict != null)
            {
                return dict.Contains(field) ? dict[field] : null;
            }
            PropertyInfo pi = row.GetType().GetProperty(field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return pi == null ? null : pi.GetValue(row, null);
        }

        private static Image FromBase64(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(data)));
        }

        #endregion
    }
}
