// Stand-in for the maker's WinControls framework: the print document that lays label sheets out and draws them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers.CacheDao.Print;

namespace Microsoft.WinControls.Designers.PrintPraser
{
    /// <summary>
    /// 文档用途：预览或打印
    /// </summary>
    public enum DocumentDisplayMode
    {
        Preview = 0,
        Print = 1
    }

    /// <summary>
    /// 标签打印文档：每页是 行数×列数 个标签，每行商品打印 PrintCount 份
    /// </summary>
    public class LabelPrintDocument : PrintDocument
    {
        /// <summary>
        /// 打印设置
        /// </summary>
        public PrintSetupData Config { get; set; }

        /// <summary>
        /// 要打印的商品行
        /// </summary>
        public object Data { get; set; }

        public DocumentDisplayMode Mode { get; set; }

        /// <summary>
        /// 按份数展开后的商品行
        /// </summary>
        private List<object> m_labels;

        /// <summary>
        /// 下一个要画的标签
        /// </summary>
        private int m_index;

        /// <summary>
        /// 检查打印设置，返回空表示可以打印
        /// </summary>
        public string ValidateData(PrintSetupData _config)
        {
            if (_config == null || _config.LabelSetupData.LabelData == null || _config.LabelSetupData.LabelData.PaperData == null)
            {
                return "请先选择标签！";
            }
            if (_config.PaperSetupData.Width <= 0 || _config.PaperSetupData.Height <= 0)
            {
                return "纸张的宽度和高度必须大于0！";
            }
            if (_config.LabelSetupData.RowCount <= 0 || _config.LabelSetupData.ColCount <= 0)
            {
                return "每页的行数和列数必须大于0！";
            }
            return string.Empty;
        }

        /// <summary>
        /// 每行商品按 PrintCount 重复（没有该字段时打印一份）
        /// </summary>
        private static List<object> ExpandCopies(object _data)
        {
            List<object> result = new List<object>();
            IEnumerable rows = _data as IEnumerable;
            if (rows == null)
            {
                return result;
            }
            foreach (object row in rows)
            {
                int count = 1;
                var prop = row == null ? null : row.GetType().GetProperty("PrintCount");
                if (prop != null)
                {
                    count = Convert.ToInt32(prop.GetValue(row, null));
                }
                for (int i = 0; i < count; i++)
                {
                    result.Add(row);
                }
            }
            return result;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            // The preview control renders the document again on every refresh, so counting
            // starts over each time.
            m_labels = ExpandCopies(Data);
            m_index = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            if (Mode != DocumentDisplayMode.Print)
            {
                e.HasMorePages = DrawPage(e.Graphics);
                return;
            }
            // Mono's printer graphics set text lower than the preview does, so a printed sheet is
            // drawn on a 300 dpi bitmap first and the printer gets that picture.
            Rectangle page = e.PageBounds;
            using (Bitmap bmp = new Bitmap(Math.Max(1, page.Width * 3), Math.Max(1, page.Height * 3)))
            {
                bmp.SetResolution(300, 300);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.ScaleTransform(3, 3);
                    e.HasMorePages = DrawPage(g);
                }
                e.Graphics.DrawImage(bmp, new RectangleF(0, 0, page.Width, page.Height));
            }
        }

        /// <summary>
        /// 画一页（g 以百分之一英寸为单位），返回是否还有下一页
        /// </summary>
        private bool DrawPage(Graphics g)
        {
            PrintSetupData cfg = Config;
            LabelData label = cfg.LabelSetupData.LabelData;
            if (label == null || label.PaperData == null)
            {
                // No template chosen yet: one empty sheet.
                return false;
            }
            GraphicsState state = g.Save();
            // The page is in hundredths of an inch (the unit of PaperSize); everything below is in mm.
            g.ScaleTransform(100f / 25.4f, 100f / 25.4f);

            float pageWidth = (float)cfg.PaperSetupData.Width;
            float pageHeight = (float)cfg.PaperSetupData.Height;
            ApplyRotation(g, cfg.LabelSetupData.ReverseAngle, pageWidth, pageHeight);

            int rows = Math.Max(1, cfg.LabelSetupData.RowCount);
            int cols = Math.Max(1, cfg.LabelSetupData.ColCount);
            float labelWidth = label.PaperData.mmWidth;
            float labelHeight = label.PaperData.mmHeight;
            float left = (float)(cfg.PaperSetupData.Margin.Left + cfg.LabelSetupData.OffsetX);
            float top = (float)(cfg.PaperSetupData.Margin.Top + cfg.LabelSetupData.OffsetY);

            // A label without goods rows is still drawn once, empty, so a template can be previewed.
            int total = m_labels.Count == 0 ? 1 : m_labels.Count;
            for (int r = 0; r < rows && m_index < total; r++)
            {
                for (int c = 0; c < cols && m_index < total; c++)
                {
                    object row = m_labels.Count == 0 ? null : m_labels[m_index];
                    m_index++;

                    LabelPainter.DrawLabel(g, label.PaperData, row, cfg.LabelSetupData.ApplyBarCodeFormat,
                        left + c * (labelWidth + cfg.LabelSetupData.ColSpace),
                        top + r * (labelHeight + cfg.LabelSetupData.RowSpace),
                        1f);
                }
            }

            g.Restore(state);
            return m_index < total;
        }

        /// <summary>
        /// 纸张已按旋转角度交换了宽高，这里把未旋转的版面转到纸张上
        /// </summary>
        private static void ApplyRotation(Graphics _g, int _angle, float _pageWidth, float _pageHeight)
        {
            switch (_angle)
            {
                case 90:
                    _g.TranslateTransform(_pageWidth, 0);
                    _g.RotateTransform(90);
                    break;
                case 180:
                    _g.TranslateTransform(_pageWidth, _pageHeight);
                    _g.RotateTransform(180);
                    break;
                case 270:
                    _g.TranslateTransform(0, _pageHeight);
                    _g.RotateTransform(270);
                    break;
            }
        }

    }
}
