// Stand-in for the maker's WinControls framework: the label designer canvas (LabelDesigner, its paper and elements).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.AjaxJsonEx;
using Microsoft.Common;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers.Common;

namespace Microsoft.WinControls.Designers
{
    /// <summary>
    /// 标签设计器：纸面居于可滚动的灰色区域中
    /// </summary>
    public class LabelDesigner : Panel
    {
        public LabelDesigner()
        {
            AutoScroll = true;
            BackColor = Color.FromArgb(236, 236, 236);
            paper = new DesignerPaper(this);
        }

        /// <summary>
        /// 数据或选择变化后调用
        /// </summary>
        public EventHandler AfterDataChanged { get; set; }

        public DesignerPaper paper;

        /// <summary>
        /// 复制的元素
        /// </summary>
        public List<DesignerElementConfig> CopyElements { get; private set; } = new List<DesignerElementConfig>();

        /// <summary>
        /// 与最后一次 ShowData 的数据相比是否有变化
        /// </summary>
        public bool IsModify
        {
            get { return paper != null && paper.Data != null && JsonTool.Serialize(paper.Data) != m_snapshot; }
        }

        private string m_snapshot;

        /// <summary>
        /// 放上纸面（只做一次）
        /// </summary>
        public void InitFace()
        {
            if (paper.Parent == this)
            {
                return;
            }
            paper.Location = new Point(20, 20);
            Controls.Add(paper);
        }

        /// <summary>
        /// 显示纸面，null 清空
        /// </summary>
        public void ShowData(PaperData _paperData)
        {
            paper.Load(_paperData);
            m_snapshot = _paperData == null ? null : JsonTool.Serialize(_paperData);
            if (_paperData != null)
            {
                paper.Visible = true;
                Changed();
            }
        }

        public PaperData GetData()
        {
            return paper.Data;
        }

        /// <summary>
        /// 选中的元素；没有选中时为纸面数据
        /// </summary>
        public object GetSelectedObjects()
        {
            if (paper.Selected.Count > 0)
            {
                return new List<DesignerElementBase>(paper.Selected);
            }
            return paper.Data;
        }

        public List<DesignerElementBase> GetSelectedElements()
        {
            return new List<DesignerElementBase>(paper.Selected);
        }

        /// <summary>
        /// 对齐到第一个选中元素的上、下、左、右边
        /// </summary>
        public void SetAlign(string _align)
        {
            List<DesignerElementBase> list = paper.Selected;
            if (list.Count < 2)
            {
                return;
            }
            DesignerElementConfig first = list[0].Config;
            foreach (DesignerElementBase item in list.Skip(1))
            {
                DesignerElementConfig c = item.Config;
                switch (_align)
                {
                    case "Top":
                        c.Y = first.Y;
                        break;
                    case "Bottom":
                        c.Y = first.Y + first.Height - c.Height;
                        break;
                    case "Left":
                        c.X = first.X;
                        break;
                    case "Right":
                        c.X = first.X + first.Width - c.Width;
                        break;
                }
            }
            Changed();
        }

        /// <summary>
        /// 宽度、高度或两者与第一个选中元素相同
        /// </summary>
        public void AdjustSize(string _type)
        {
            List<DesignerElementBase> list = paper.Selected;
            if (list.Count < 2)
            {
                return;
            }
            DesignerElementConfig first = list[0].Config;
            foreach (DesignerElementBase item in list.Skip(1))
            {
                if (_type == "Width" || _type == "Size")
                {
                    item.Config.Width = first.Width;
                    item.Config.AutoSize = false;
                }
                if (_type == "Height" || _type == "Size")
                {
                    item.Config.Height = first.Height;
                    item.Config.AutoSize = false;
                }
            }
            Changed();
        }

        public void DeleteSelectedItems()
        {
            if (paper.Selected.Count == 0)
            {
                return;
            }
            foreach (DesignerElementBase item in paper.Selected)
            {
                paper.Data.ElementList.Remove(item.Config);
                paper.Elements.Remove(item);
            }
            paper.Selected.Clear();
            Changed();
        }

        public void Copy()
        {
            if (paper.Selected.Count == 0)
            {
                return;
            }
            CopyElements = paper.Selected.Select(x => (DesignerElementConfig)Serial.Copy(x.Config)).ToList();
            Changed();
        }

        /// <summary>
        /// 粘贴复制的元素（右下错开 10 像素），并选中它们
        /// </summary>
        public void Paste()
        {
            if (paper.Data == null || CopyElements.Count == 0)
            {
                return;
            }
            paper.Selected.Clear();
            foreach (DesignerElementConfig config in CopyElements)
            {
                DesignerElementConfig c = (DesignerElementConfig)Serial.Copy(config);
                c.X += 10;
                c.Y += 10;
                paper.Selected.Add(paper.AddElement(c));
            }
            Changed();
        }

        /// <summary>
        /// 背景图，null 清除
        /// </summary>
        public void SetBackgroundImage(string _fileName)
        {
            if (paper.Data == null)
            {
                return;
            }
            paper.Data.BackgroundImage = _fileName == null ? null : Convert.ToBase64String(File.ReadAllBytes(_fileName));
            Changed();
        }

        /// <summary>
        /// 属性修改后重画
        /// </summary>
        public void RefreshFace()
        {
            paper.ApplyAutoSize();
            paper.SetPaperSize();
            paper.Invalidate();
        }

        public void ClearData()
        {
            if (paper.Data == null)
            {
                return;
            }
            paper.Data.ElementList.Clear();
            paper.Elements.Clear();
            paper.Selected.Clear();
            Changed();
        }

        public void HideCrossPointer()
        {
            paper.HideCrossPointer();
        }

        /// <summary>
        /// 方向键移动选中元素，Ctrl+方向键改变大小
        /// </summary>
        public bool ProcessKeys(Keys _keyData)
        {
            if (paper == null || !paper.Visible || paper.Selected.Count == 0)
            {
                return false;
            }
            Keys key = _keyData & Keys.KeyCode;
            bool ctrl = (_keyData & Keys.Control) == Keys.Control;
            int dx = key == Keys.Left ? -1 : key == Keys.Right ? 1 : 0;
            int dy = key == Keys.Up ? -1 : key == Keys.Down ? 1 : 0;
            if (dx == 0 && dy == 0)
            {
                return false;
            }
            foreach (DesignerElementBase item in paper.Selected)
            {
                if (ctrl)
                {
                    item.Config.Width = Math.Max(1, item.Config.Width + dx);
                    item.Config.Height = Math.Max(1, item.Config.Height + dy);
                    item.Config.AutoSize = false;
                }
                else
                {
                    item.Config.X += dx;
                    item.Config.Y += dy;
                }
            }
            Changed();
            return true;
        }

        /// <summary>
        /// 重画并通知数据变化
        /// </summary>
        internal void Changed()
        {
            paper.Invalidate();
            if (paper.Data != null && AfterDataChanged != null)
            {
                AfterDataChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// 纸面：画标签与选中标记，处理选择、移动、缩放与拖放
    /// </summary>
    public class DesignerPaper : Control
    {
        private const int AnchorSize = 6;

        private LabelDesigner m_designer;

        public DesignerPaper(LabelDesigner _designer)
        {
            m_designer = _designer;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
            AllowDrop = true;
            Visible = false;
        }

        public PaperData Data { get; private set; }

        public List<DesignerElementBase> Elements { get; private set; } = new List<DesignerElementBase>();

        /// <summary>
        /// 选中的元素（按选中先后）
        /// </summary>
        public List<DesignerElementBase> Selected { get; private set; } = new List<DesignerElementBase>();

        public bool IsFocused
        {
            get { return Focused; }
        }

        public void SetFoucs()
        {
            Focus();
        }

        public void HideAnchors()
        {
            Selected.Clear();
            Invalidate();
        }

        /// <summary>
        /// 取消选中（null 为全部元素）
        /// </summary>
        public void HideContentAnchors(object _element)
        {
            if (_element == null)
            {
                Selected.Clear();
            }
            else
            {
                Selected.Remove(_element as DesignerElementBase);
            }
            Invalidate();
        }

        internal void Load(PaperData _paperData)
        {
            Data = _paperData;
            Elements.Clear();
            Selected.Clear();
            if (Data == null)
            {
                Visible = false;
                return;
            }
            if (Data.ElementList == null)
            {
                Data.ElementList = new List<DesignerElementConfig>();
            }
            Elements.AddRange(Data.ElementList.Select(x => new DesignerElementBase(x)));
            SetPaperSize();
            Invalidate();
        }

        internal DesignerElementBase AddElement(DesignerElementConfig _config)
        {
            Data.ElementList.Add(_config);
            DesignerElementBase element = new DesignerElementBase(_config);
            Elements.Add(element);
            return element;
        }

        internal void SetPaperSize()
        {
            if (Data != null)
            {
                int scale = Data.PixelScale > 0 ? Data.PixelScale : 1;
                Size = new Size(Math.Max(Data.mmWidth * scale, 10), Math.Max(Data.mmHeight * scale, 10));
            }
        }

        internal void ApplyAutoSize()
        {
            if (Data == null)
            {
                return;
            }
            foreach (DesignerElementBase item in Elements)
            {
                if (item.Config.AutoSize && item.Config.PresentType == DesignerElementPresentType.Text && item.Config.ElementType != DesignerElementType.Picture)
                {
                    Size size = LabelPainter.MeasureText(item.Config, Data.PixelScale, null);
                    item.Config.Width = size.Width;
                    item.Config.Height = size.Height;
                }
            }
        }

        internal void HideCrossPointer()
        {
            m_cross = Point.Empty;
            Invalidate();
        }

        #region 绘制

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Data == null)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.None;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            LabelPainter.DrawLabel(g, Data, null, 0);
            using (Pen frame = new Pen(Color.LightGray) { DashStyle = DashStyle.Dot })
            {
                foreach (DesignerElementBase item in Elements)
                {
                    Rectangle r = item.Bounds;
                    g.DrawRectangle(frame, r);
                    if (item.Config.ElementType == DesignerElementType.Picture && item.Config.Picture == null)
                    {
                        TextRenderer.DrawText(g, "图片", Font, r, Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                }
            }
            using (Pen sel = new Pen(Color.FromArgb(0, 120, 215)))
            using (SolidBrush anchor = new SolidBrush(Color.FromArgb(0, 120, 215)))
            {
                foreach (DesignerElementBase item in Selected)
                {
                    Rectangle r = item.Bounds;
                    g.DrawRectangle(sel, r);
                    g.FillRectangle(anchor, AnchorRect(item));
                }
            }
            if (m_band != Rectangle.Empty)
            {
                using (Pen band = new Pen(Color.Gray) { DashStyle = DashStyle.Dash })
                {
                    g.DrawRectangle(band, m_band);
                }
            }
            if (m_cross != Point.Empty)
            {
                using (Pen cross = new Pen(Color.FromArgb(120, 255, 0, 0)) { DashStyle = DashStyle.Dot })
                {
                    g.DrawLine(cross, m_cross.X, 0, m_cross.X, Height);
                    g.DrawLine(cross, 0, m_cross.Y, Width, m_cross.Y);
                }
            }
            using (Pen border = new Pen(Color.DarkGray))
            {
                g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
            }
        }

        private static Rectangle AnchorRect(DesignerElementBase _item)
        {
            Rectangle r = _item.Bounds;
            return new Rectangle(r.Right - AnchorSize / 2, r.Bottom - AnchorSize / 2, AnchorSize, AnchorSize);
        }

        #endregion

        #region 鼠标：选择、移动、缩放、圈选

        private Point m_down;
        private Point m_last;
        private bool m_moving;
        private DesignerElementBase m_resizing;
        private Rectangle m_band = Rectangle.Empty;
        private Point m_cross = Point.Empty;
        private bool m_dragged;

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Left || key == Keys.Right || key == Keys.Up || key == Keys.Down)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_designer.Changed();
        }

        private DesignerElementBase HitTest(Point _p)
        {
            for (int i = Elements.Count - 1; i >= 0; i--)
            {
                Rectangle r = Elements[i].Bounds;
                r.Inflate(2, 2);
                if (r.Contains(_p))
                {
                    return Elements[i];
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Data == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            bool hadFocus = Focused;
            Focus();
            m_down = m_last = e.Location;
            m_dragged = false;
            m_resizing = Selected.FirstOrDefault(x => { Rectangle a = AnchorRect(x); a.Inflate(2, 2); return a.Contains(e.Location); });
            if (m_resizing != null)
            {
                return;
            }
            DesignerElementBase hit = HitTest(e.Location);
            bool ctrl = (ModifierKeys & Keys.Control) == Keys.Control;
            if (hit == null)
            {
                if (!ctrl)
                {
                    Selected.Clear();
                }
                m_band = new Rectangle(e.Location, Size.Empty);
                m_designer.Changed();
                return;
            }
            if (ctrl)
            {
                if (!Selected.Remove(hit))
                {
                    Selected.Add(hit);
                }
            }
            else if (!Selected.Contains(hit))
            {
                Selected.Clear();
                Selected.Add(hit);
            }
            m_moving = Selected.Contains(hit);
            m_designer.Changed();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            m_cross = e.Location;
            if (e.Button == MouseButtons.Left && Data != null)
            {
                int dx = e.X - m_last.X;
                int dy = e.Y - m_last.Y;
                if (m_resizing != null)
                {
                    m_resizing.Config.Width = Math.Max(1, m_resizing.Config.Width + dx);
                    m_resizing.Config.Height = Math.Max(1, m_resizing.Config.Height + dy);
                    m_resizing.Config.AutoSize = false;
                    m_dragged = true;
                }
                else if (m_moving)
                {
                    foreach (DesignerElementBase item in Selected)
                    {
                        item.Config.X += dx;
                        item.Config.Y += dy;
                    }
                    m_dragged = m_dragged || dx != 0 || dy != 0;
                }
                else if (m_band != Rectangle.Empty || m_down == m_last)
                {
                    m_band = Rectangle.FromLTRB(Math.Min(m_down.X, e.X), Math.Min(m_down.Y, e.Y), Math.Max(m_down.X, e.X), Math.Max(m_down.Y, e.Y));
                }
                m_last = e.Location;
            }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (m_band != Rectangle.Empty)
            {
                foreach (DesignerElementBase item in Elements)
                {
                    if (m_band.IntersectsWith(item.Bounds) && !Selected.Contains(item))
                    {
                        Selected.Add(item);
                    }
                }
                m_band = Rectangle.Empty;
                m_designer.Changed();
            }
            else if (m_dragged)
            {
                m_designer.Changed();
            }
            m_moving = false;
            m_resizing = null;
            m_dragged = false;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            HideCrossPointer();
        }

        #endregion

        #region 拖放：工具按钮的元素与字段列表的字段

        private static object GetDropped(IDataObject _data)
        {
            ToolStripButton button = _data.GetData(typeof(ToolStripButton)) as ToolStripButton;
            if (button != null && button.Tag is DesignerElementConfig)
            {
                return button.Tag;
            }
            return _data.GetData(typeof(FieldElementConfigData)) as FieldElementConfigData;
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            e.Effect = Data != null && GetDropped(e.Data) != null ? DragDropEffects.Copy : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            object dropped = GetDropped(e.Data);
            if (Data == null || dropped == null)
            {
                return;
            }
            Point p = PointToClient(new Point(e.X, e.Y));
            DropElement(dropped, p);
        }

        /// <summary>
        /// 在纸面位置 _point 放下工具按钮的元素（DesignerElementConfig）或字段（FieldElementConfigData）
        /// </summary>
        public DesignerElementBase DropElement(object _dropped, Point _point)
        {
            DesignerElementConfig config;
            FieldElementConfigData field = _dropped as FieldElementConfigData;
            int scale = Data.PixelScale > 0 ? Data.PixelScale : 1;
            if (field != null)
            {
                config = new DesignerElementConfig()
                {
                    ElementType = field.DesignerType,
                    FieldName = field.FieldName,
                    Text = field.DisplayName,
                    PresentType = field.PresentType,
                    AutoSize = field.AutoSize
                };
            }
            else
            {
                DesignerElementConfig tool = (DesignerElementConfig)_dropped;
                config = new DesignerElementConfig() { ElementType = tool.ElementType, AutoSize = tool.AutoSize, PresentType = tool.PresentType };
                if (config.ElementType == DesignerElementType.Label)
                {
                    config.Text = "固定文本";
                }
            }
            if (config.PresentType == DesignerElementPresentType.Barcode)
            {
                config.DefaultBarCodeFormat = (int)ZXing.BarcodeFormat.CODE_128;
                config.Width = 40 * scale;
                config.Height = 12 * scale;
            }
            else if (config.PresentType == DesignerElementPresentType.QrCode || config.ElementType == DesignerElementType.Picture)
            {
                config.Width = config.Height = 15 * scale;
            }
            else
            {
                config.Width = 25 * scale;
                config.Height = 6 * scale;
            }
            config.X = _point.X;
            config.Y = _point.Y;
            DesignerElementBase element = AddElement(config);
            ApplyAutoSize();
            Selected.Clear();
            Selected.Add(element);
            m_designer.Changed();
            return element;
        }

        #endregion
    }
}

namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// 标签上的一个元素（设计时）
    /// </summary>
    public class DesignerElementBase
    {
        public DesignerElementBase(DesignerElementConfig _config)
        {
            Config = _config;
        }

        public DesignerElementConfig Config { get; private set; }

        public Rectangle Bounds
        {
            get { return new Rectangle(Config.X, Config.Y, Config.Width, Config.Height); }
        }
    }
}
