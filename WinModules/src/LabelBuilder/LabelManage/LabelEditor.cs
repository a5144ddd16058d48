/*
 * A Windows Forms panel that puts a toolbar above a LabelDesigner canvas and turns each toolbar
 * click into a designer call, picking the call from the clicked button's name. A mouse press on
 * the Label, CurrentTime or Picture button starts a drag that carries a DesignerElementConfig in
 * the button's Tag. When the designer reports a data change, the host's property editor and the
 * toolbar's enabled states are refreshed through a deferred call. The designer field is only
 * assigned in CreateFace, which OnLoad runs, so InitFace, ShowData, GetData and SetEnabled need
 * the control to have loaded first.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Designers;
using Microsoft.WinControls.Designers.CacheDao;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers.Common;
using Microsoft.WinModules.Properties;

#endregion

namespace WinModules.LabelBuilder.LabelManage
{
    /// <summary>
    /// 标签编辑器
    /// </summary>
    public class LabelEditor : UserControl
    {
        private FrmMain frmMain;

        public LabelEditor(FrmMain _frmMain)
        {
            frmMain = _frmMain;
            InitializeComponent();
        }

        #region 事件处理

        /// <summary>
        /// 处理拖入事件
        /// </summary>
        private void toolbar_dragEnter(object sender, DragEventArgs e)
        {
            // Allowing Copy on the toolbar's DragEnter lets a drag started from a toolbar button
            // pass over the toolbar without showing the no-drop cursor.
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// 处理item点击事件
        /// </summary>
        private void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var tsItem = e.ClickedItem;
            switch (tsItem.Name)
            {
                case "tbbAlignTop":
                case "tbbAlignBottom":
                case "tbbAlignLeft":
                case "tbbAlignRight":
                    // Dropping the 8-character prefix "tbbAlign" leaves the direction, e.g.
                    // "tbbAlignLeft" becomes "Left"; renaming a button changes the argument sent.
                    designer.SetAlign(tsItem.Name.Substring(8));
                    break;
                case "tbbAdjustWidth":
                case "tbbAdjustHeight":
                case "tbbAdjustSize":
                    // Dropping the 9-character prefix "tbbAdjust" leaves "Width", "Height" or
                    // "Size".
                    designer.AdjustSize(tsItem.Name.Substring(9));
                    break;
                case "tbbDelete":
                    designer.DeleteSelectedItems();
                    break;
                case "tbbCopy":
                    designer.Copy();
                    break;
                case "tbbPaste":
                    designer.Paste();
                    break;
                case "tbbSetBackground":
                    SetBackGroundImage();
                    break;
                case "tbbClearBackground":
                    ClearBackground();
                    break;
            }
        }

        /// <summary>
        /// 鼠标按下，执行拖动操作
        /// </summary>
        private void tbbItem_mouseDown(object sender, MouseEventArgs e)
        {
            var tsItem = sender as ToolStripButton;
            // Dropping "tbb" gives the enum member name, e.g. "tbbCurrentTime" becomes
            // "CurrentTime"; Enum.Parse throws if no DesignerElementType member has that exact
            // name.
            var tag = tsItem.Name.Substring(3);
            var ec = new DesignerElementConfig
            {
                ElementType = (DesignerElementType)Enum.Parse(typeof(DesignerElementType), tag),
            };

            //文本、日期默认AutoSize
            ec.AutoSize = ec.ElementType == DesignerElementType.Label ||
                          ec.ElementType == DesignerElementType.CurrentTime;
            // The button itself is the drag payload, so the element config travels with it in Tag.
            tsItem.Tag = ec;

            if (tsItem != null)
            {
                // DoDragDrop blocks until the drop completes or is cancelled. It runs on the
                // button's toolbar: Mono's ToolStripItem.DoDragDrop returns without dragging.
                tsItem.Owner.DoDragDrop(tsItem, DragDropEffects.Move | DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// 处理标签属性变化
        /// </summary>
        private void designer_propertyChanged(object sender, EventArgs e)
        {
            // The target method is named by string, so renaming AsyncRefreshPropertyEditor breaks
            // this call without a compile error.
            UIAssistor.AsyncNotRepeatCall(this, this, "AsyncRefreshPropertyEditor", null, 250);
        }

        /// <summary>
        /// 编辑器可用（为了隐藏蒙版）
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // The paper is shown only while the editor is enabled, so a disabled editor shows no
            // label surface. Before OnLoad there is no designer, and InitFace hides its paper.
            if (designer != null)
            {
                designer.paper.Visible = Enabled;
            }
        }
        #endregion
        public void InitFace()
        {
            // The callback is attached before designer.InitFace runs, and the paper then stays
            // hidden until OnEnabledChanged shows it.
            designer.AfterDataChanged = designer_propertyChanged;
            designer.InitFace();
            designer.paper.Visible = false;
        }

        public void ShowData(LabelData _labelData)
        {
            // The stored object is the one GetData later fills and returns, so the caller gets
            // back the same instance with PaperData replaced, or null after ShowData(null).
            m_labelData = _labelData;
            designer.ShowData(_labelData?.PaperData);
            designer.paper.HideAnchors();
        }
        public LabelData GetData()
        {
            var result = m_labelData;
            if (result != null)
            {
                result.PaperData = designer.GetData();
            }
            return result;
        }

        public object GetSelectedObjects()
        {
            return designer.GetSelectedObjects();
        }
        public void RefreshData()
        {
            designer.RefreshFace();
        }

        public void ClearElements()
        {
            designer.ClearData();
        }

        /// <summary>
        /// Every button is disabled first and then re-enabled by selection count: one selected
        /// element enables copy and delete, two or more also enable align and resize, paste needs a
        /// non-empty CopyElements, and set-background needs no selection and a focused paper.
        /// </summary>
        public void SetEnabled()
        {
            var elements = designer.GetSelectedElements();
            tbbCopy.Enabled = false;
            tbbDelete.Enabled = false;
            tbbSetBackground.Enabled = false;
            tbbAlignLeft.Enabled = false;
            tbbAlignRight.Enabled = false;
            tbbAlignTop.Enabled = false;
            tbbAlignBottom.Enabled = false;
            tbbAdjustSize.Enabled = false;
            tbbAdjustHeight.Enabled = false;
            tbbAdjustWidth.Enabled = false;
            if (elements.Count > 0)
            {
                tbbCopy.Enabled = true;
                tbbDelete.Enabled = true;
            }
            tbbPaste.Enabled = designer.CopyElements.Count > 0;
            if (elements.Count > 1)
            {
                tbbAlignLeft.Enabled = true;
                tbbAlignRight.Enabled = true;
                tbbAlignTop.Enabled = true;
                tbbAlignBottom.Enabled = true;
                tbbAdjustSize.Enabled = true;
                tbbAdjustHeight.Enabled = true;
                tbbAdjustWidth.Enabled = true;
            }
            if (elements.Count == 0 && designer.paper != null && designer.paper.IsFocused)
            {
                tbbSetBackground.Enabled = true;
            }
        }
        #region 重载方法

        /// <summary>
        /// 加载面板
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // CreateFace must run before SetEnabled, because SetEnabled reads the designer it
            // creates.
            CreateFace();
            SetEnabled();
        }
        #endregion

        #region 工具函数

        /// <summary>
        /// 装载界面
        /// </summary>
        private void CreateFace()
        {
            var cc = designer = new LabelDesigner();
            cc.Dock = DockStyle.Fill;
            // The padding keeps a 5-pixel right and 10-pixel bottom gap around the docked
            // designer.
            ccDesigner.Padding = new Padding(0, 0, 5, 10);
            ccDesigner.Controls.Add(cc);
        }

        /// <summary>
        /// 背景图片设定
        /// </summary>
        private void SetBackGroundImage()
        {
            var dd = new OpenFileDialog();
            dd.Filter = "(*.jpg,*.png,*.jpeg,*.bmp,*.gif)|*.jpg;*.png;*.jpeg;*.bmp;*.gif";
            if (dd.ShowDialog() == DialogResult.OK)
            {
                designer.SetBackgroundImage(dd.FileName);
                // The host's property editor is synced only when a file was chosen; cancelling the
                // dialog changes nothing.
                frmMain.SyncPropertyEditor();
            }
            dd.Dispose();
        }

        /// <summary>
        /// 清除背景图
        /// </summary>
        private void ClearBackground()
        {
            // Passing null to SetBackgroundImage is the clear request.
            designer.SetBackgroundImage(null);
        }
        #endregion

        #region 异步处理
        /// <summary>
        /// 异步刷新属性编辑表
        /// </summary>
        private void AsyncRefreshPropertyEditor()
        {
            // The host's property editor is synced before the toolbar states are recomputed from
            // the current selection.
            frmMain.SyncPropertyEditor();
            SetEnabled();
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only disposing is true releases the designer-created components; base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LabelEditor));
            this.sd = new System.Windows.Forms.Panel();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.tbbLabel = new System.Windows.Forms.ToolStripButton();
            this.tbbCurrentTime = new System.Windows.Forms.ToolStripButton();
            this.tbbPicture = new System.Windows.Forms.ToolStripButton();
            this.tbbsp1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbCopy = new System.Windows.Forms.ToolStripButton();
            this.tbbPaste = new System.Windows.Forms.ToolStripButton();
            this.tbbDelete = new System.Windows.Forms.ToolStripButton();
            this.tbbsp2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbAlignTop = new System.Windows.Forms.ToolStripButton();
            this.tbbAlignBottom = new System.Windows.Forms.ToolStripButton();
            this.tbbAlignLeft = new System.Windows.Forms.ToolStripButton();
            this.tbbAlignRight = new System.Windows.Forms.ToolStripButton();
            this.tbbsp3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbAdjustWidth = new System.Windows.Forms.ToolStripButton();
            this.tbbAdjustHeight = new System.Windows.Forms.ToolStripButton();
            this.tbbAdjustSize = new System.Windows.Forms.ToolStripButton();
            this.tbbsp4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbSetBackground = new System.Windows.Forms.ToolStripButton();
            this.tbbClearBackground = new System.Windows.Forms.ToolStripButton();
            this.ccDesigner = new System.Windows.Forms.Panel();
            this.hd = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.sd.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.hd.SuspendLayout();
            this.SuspendLayout();
            // 
            // sd
            // 
            this.sd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.sd.Controls.Add(this.toolbar);
            this.sd.Dock = System.Windows.Forms.DockStyle.Top;
            this.sd.Location = new System.Drawing.Point(0, 31);
            this.sd.Name = "sd";
            this.sd.Size = new System.Drawing.Size(895, 28);
            this.sd.TabIndex = 2;
            // 
            // toolbar
            // 
            this.toolbar.AllowDrop = true;
            this.toolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolbar.AutoSize = false;
            this.toolbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.toolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.toolbar.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbLabel,
            this.tbbCurrentTime,
            this.tbbPicture,
            this.tbbsp1,
            this.tbbCopy,
            this.tbbPaste,
            this.tbbDelete,
            this.tbbsp2,
            this.tbbAlignTop,
            this.tbbAlignBottom,
            this.tbbAlignLeft,
            this.tbbAlignRight,
            this.tbbsp3,
            this.tbbAdjustWidth,
            this.tbbAdjustHeight,
            this.tbbAdjustSize,
            this.tbbsp4,
            this.tbbSetBackground,
            this.tbbClearBackground});
            this.toolbar.Location = new System.Drawing.Point(-3, 1);
            this.toolbar.Name = "toolbar";
            this.toolbar.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.toolbar.Size = new System.Drawing.Size(901, 29);
            this.toolbar.TabIndex = 0;
            this.toolbar.Text = "toolbar";
            this.toolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolbar_itemClicked);
            this.toolbar.DragEnter += new System.Windows.Forms.DragEventHandler(this.toolbar_dragEnter);
            // 
            // tbbLabel
            // 
            this.tbbLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbLabel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbbLabel.Image = Resources.lbl;
            this.tbbLabel.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbLabel.Name = "tbbLabel";
            this.tbbLabel.Size = new System.Drawing.Size(23, 26);
            this.tbbLabel.Text = "固定文本";
            this.tbbLabel.ToolTipText = "固定文本（按住鼠标【拖动】可添加至标签）";
            this.tbbLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbbItem_mouseDown);
            // 
            // tbbCurrentTime
            // 
            this.tbbCurrentTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbCurrentTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbbCurrentTime.Image = Resources.lblTime;
            this.tbbCurrentTime.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbCurrentTime.Name = "tbbCurrentTime";
            this.tbbCurrentTime.Size = new System.Drawing.Size(23, 26);
            this.tbbCurrentTime.Text = "当前时间";
            this.tbbCurrentTime.ToolTipText = "固定文本（按住鼠标【拖动】可添加至标签）";
            this.tbbCurrentTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbbItem_mouseDown);
            // 
            // tbbPicture
            // 
            this.tbbPicture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbPicture.Image = Resources.bitmap;
            this.tbbPicture.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbPicture.Name = "tbbPicture";
            this.tbbPicture.Size = new System.Drawing.Size(23, 26);
            this.tbbPicture.Text = "图片";
            this.tbbPicture.ToolTipText = "图片（按住鼠标【拖动】可添加至标签）";
            this.tbbPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbbItem_mouseDown);
            // 
            // tbbsp1
            // 
            this.tbbsp1.Name = "tbbsp1";
            this.tbbsp1.Size = new System.Drawing.Size(6, 29);
            // 
            // tbbCopy
            // 
            this.tbbCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbCopy.Image = Resources.copy;
            this.tbbCopy.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbCopy.Name = "tbbCopy";
            this.tbbCopy.Size = new System.Drawing.Size(23, 26);
            this.tbbCopy.Text = "复制元素";
            // 
            // tbbPaste
            // 
            this.tbbPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbPaste.Image = Resources.paste;
            this.tbbPaste.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbPaste.Name = "tbbPaste";
            this.tbbPaste.Size = new System.Drawing.Size(23, 26);
            this.tbbPaste.Text = "粘贴元素";
            // 
            // tbbDelete
            // 
            this.tbbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbbDelete.Image")));
            this.tbbDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbDelete.Name = "tbbDelete";
            this.tbbDelete.Size = new System.Drawing.Size(23, 26);
            this.tbbDelete.Text = "删除";
            // 
            // tbbsp2
            // 
            this.tbbsp2.Name = "tbbsp2";
            this.tbbsp2.Size = new System.Drawing.Size(6, 29);
            // 
            // tbbAlignTop
            // 
            this.tbbAlignTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbAlignTop.Image = Resources.alignTop;
            this.tbbAlignTop.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbAlignTop.Name = "tbbAlignTop";
            this.tbbAlignTop.Size = new System.Drawing.Size(23, 26);
            this.tbbAlignTop.Text = "上端对齐";
            // 
            // tbbAlignBottom
            // 
            this.tbbAlignBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbAlignBottom.Image = Resources.alignBottom;
            this.tbbAlignBottom.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbAlignBottom.Name = "tbbAlignBottom";
            this.tbbAlignBottom.Size = new System.Drawing.Size(23, 26);
            this.tbbAlignBottom.Text = "底端对齐";
            // 
            // tbbAlignLeft
            // 
            this.tbbAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbAlignLeft.Image = Resources.alignLeft;
            this.tbbAlignLeft.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbAlignLeft.Name = "tbbAlignLeft";
            this.tbbAlignLeft.Size = new System.Drawing.Size(23, 26);
            this.tbbAlignLeft.Text = "左边对齐";
            // 
            // tbbAlignRight
            // 
            this.tbbAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbAlignRight.Image = Resources.alignRight;
            this.tbbAlignRight.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbAlignRight.Name = "tbbAlignRight";
            this.tbbAlignRight.Size = new System.Drawing.Size(23, 26);
            this.tbbAlignRight.Text = "右边对齐";
            // 
            // tbbsp3
            // 
            this.tbbsp3.Name = "tbbsp3";
            this.tbbsp3.Size = new System.Drawing.Size(6, 29);
            // 
            // tbbAdjustWidth
            // 
            this.tbbAdjustWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbAdjustWidth.Image = Resources.resize_width;
            this.tbbAdjustWidth.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbAdjustWidth.Name = "tbbAdjustWidth";
            this.tbbAdjustWidth.Size = new System.Drawing.Size(23, 26);
            this.tbbAdjustWidth.Text = "宽度相同";
            // 
            // tbbAdjustHeight
            // 
            this.tbbAdjustHeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbAdjustHeight.Image = Resources.resize_height;
            this.tbbAdjustHeight.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbAdjustHeight.Name = "tbbAdjustHeight";
            this.tbbAdjustHeight.Size = new System.Drawing.Size(23, 26);
            this.tbbAdjustHeight.Text = "高度相同";
            // 
            // tbbAdjustSize
            // 
            this.tbbAdjustSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbAdjustSize.Image = Resources.resize_all;
            this.tbbAdjustSize.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbAdjustSize.Name = "tbbAdjustSize";
            this.tbbAdjustSize.Size = new System.Drawing.Size(23, 26);
            this.tbbAdjustSize.Text = "宽度、高度均相同";
            // 
            // tbbsp4
            // 
            this.tbbsp4.Name = "tbbsp4";
            this.tbbsp4.Size = new System.Drawing.Size(6, 29);
            // 
            // tbbSetBackground
            // 
            this.tbbSetBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tbbSetBackground.ForeColor = System.Drawing.Color.Black;
            this.tbbSetBackground.Image = Resources.behind;
            this.tbbSetBackground.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbSetBackground.Name = "tbbSetBackground";
            this.tbbSetBackground.Size = new System.Drawing.Size(76, 26);
            this.tbbSetBackground.Text = "设置背景";
            this.tbbSetBackground.ToolTipText = "设置背景（标签底图）";
            // 
            // tbbClearBackground
            // 
            this.tbbClearBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tbbClearBackground.ForeColor = System.Drawing.Color.Black;
            this.tbbClearBackground.Image = Resources.behind_del;
            this.tbbClearBackground.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbClearBackground.Name = "tbbClearBackground";
            this.tbbClearBackground.Size = new System.Drawing.Size(76, 26);
            this.tbbClearBackground.Text = "清除背景";
            this.tbbClearBackground.ToolTipText = "设置背景（标签底图）";
            // 
            // ccDesigner
            // 
            this.ccDesigner.BackColor = System.Drawing.SystemColors.Control;
            this.ccDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccDesigner.Location = new System.Drawing.Point(0, 59);
            this.ccDesigner.Name = "ccDesigner";
            this.ccDesigner.Size = new System.Drawing.Size(895, 676);
            this.ccDesigner.TabIndex = 3;
            // 
            // hd
            // 
            this.hd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.hd.Controls.Add(this.lblTitle);
            this.hd.Dock = System.Windows.Forms.DockStyle.Top;
            this.hd.Location = new System.Drawing.Point(0, 0);
            this.hd.Name = "hd";
            this.hd.Size = new System.Drawing.Size(895, 31);
            this.hd.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(5, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(65, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标签设计";
            // 
            // LabelEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ccDesigner);
            this.Controls.Add(this.sd);
            this.Controls.Add(this.hd);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LabelEditor";
            this.Size = new System.Drawing.Size(895, 735);
            this.sd.ResumeLayout(false);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.hd.ResumeLayout(false);
            this.hd.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds the LabelData last given to ShowData, which GetData updates in place.
        /// </summary>
        private LabelData m_labelData;
        /// <summary>
        /// Public and set only in CreateFace; it stays unassigned until the control loads.
        /// </summary>
        public LabelDesigner designer;
        #endregion

        public EventHandler PropertyChanged;
        private IContainer components;
        private Panel hd;
        private Label lblTitle;
        private Panel sd;
        private ToolStrip toolbar;
        private ToolStripButton tbbAlignTop;
        private ToolStripButton tbbAlignBottom;
        private ToolStripButton tbbAlignLeft;
        private ToolStripButton tbbAlignRight;
        private ToolStripButton tbbAdjustWidth;
        private ToolStripSeparator tbbsp3;
        private ToolStripButton tbbAdjustHeight;
        private ToolStripSeparator tbbsp4;
        private ToolStripButton tbbAdjustSize;
        private Panel ccDesigner;
        private ToolStripButton tbbLabel;
        private ToolStripButton tbbPicture;
        private ToolStripButton tbbDelete;
        private ToolStripButton tbbCopy;
        private ToolStripSeparator tbbsp2;
        private ToolStripSeparator tbbsp1;
        private ToolStripButton tbbPaste;
        private ToolStripButton tbbSetBackground;
        private ToolStripButton tbbClearBackground;
        private ToolStripButton tbbCurrentTime;
    }
}
