/*
 * Builds and runs the main label window. The constructor stores the start mode, the label size and
 * the start flag. OnLoad centres the title, builds the three panes and then schedules data
 * loading, and choosing a node in the navigator reloads the print list. The toolbar must be
 * created first because the navigator and the print list both receive its toolbar, and SetEnabled
 * refreshes all three panes together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls;
using Microsoft.WinControls.Common;
using WinModules.Common.AssistTool;
using WinModules.LabelBuilder.AppFace.Face;
using System.Drawing.Printing;

namespace WinModules.LabelBuilder.Index
{
    /// <summary>
    /// 主界面
    /// </summary>
    public class FrmIndex : Form
    {
        #region PrivateFields

        // 配置参数
        private LabelBuilderConfigData m_config = new LabelBuilderConfigData();

        // 工具栏区
        internal ToolPanel toolPanel;
        // 导航区
        internal Navigator navigator;
        // 打印列表区
        internal PrintList list;

        /// <summary>
        /// Label size code kept as passed to the constructor; this form does not read it itself.
        /// </summary>
        internal int LabelType; //标签尺寸 
        /// <summary>
        /// Start mode; InitFace hides the navigator pane when it is 0.
        /// </summary>
        internal int Type; //启动类型 
        internal bool IsElectronic; //以海鸥启动
        /// <summary>
        /// 下载标签菜单点击事件
        /// </summary>
        public EventHandler DownloadMenuStatistic;

        /// <summary>
        /// 打开设计器点击事件
        /// </summary>
        public EventHandler OpenDesignMenuStatistic;

        /// <summary>
        /// 判断是否可在云端下载标签，true：可下载；false：不可下载   
        /// 如果条码打印出现问题，提示客户 插件无法更新时可设置为 false；
        /// </summary>       
        public bool _IsCanDownLoadCloudLabel = true;
        #endregion

        #region Public

        /// <summary>
        /// 配置参数
        /// </summary>
        public LabelBuilderConfigData Config
        {
            get
            {
                return m_config;
            }
            set
            {
                m_config = value;
            }
        }
        #endregion

        #region Construct

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type">1.启动制作标签 2.启动更新程序 3.启动版本号修复程序</param>
        /// <param name="labelType">标签尺寸 0.80mm(默认) 1.60mm 2.40mm 3.30mm</param>
        /// <param name="isElectronic">是否已海鸥单据启动</param>
        public FrmIndex(int type, int labelType, bool isElectronic = false)
        {
            // 初始化组件
            this.InitializeComponent();
            // This is a static assignment, so the last FrmIndex constructed replaces any earlier
            // one.
            UIAssistorEx.MaskForm = this;

            //  构造赋值         
            LabelType = labelType;
            Type = type;
            IsElectronic = isElectronic;
        }

        #endregion

        #region PublicEvents

        /// <summary>
        /// OnLoad
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Centres the title horizontally with integer division, for example (1091 - 170) / 2 =
            // 460.
            this.lblTitle.Location = new Point((this.Width - this.lblTitle.Width) / 2, this.lblTitle.Location.Y);
            base.OnLoad(e);

            // 初始化界面
            this.InitFace();
            // 开启异步线程-初始化数据
            UIAssistor.AsyncCall(this, "InitData", null, 250);

            // This runs on every load, so a form loaded twice would attach form_Closing twice;
            // RemoveClosingEvent detaches one copy per call.
            FormClosing += new FormClosingEventHandler(form_Closing);
        }
        private void form_Closing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// afterSelect
        /// </summary>
        private void navigator_afterSelect(object sender, TreeViewEventArgs e)
        {
            // 数据列表加载数据
            this.list.LoadData(e.Node, false);
            // 设置权限
            this.SetEnabled();
        }

        #endregion

        #region PublicMethods

        /// <summary>
        /// 设置权限
        /// </summary>
        internal void SetEnabled()
        {
            // 导航区
            this.navigator.SetEnabled();
            // 列表区
            this.list.SetEnabled();
            // 工具区
            this.toolPanel.SetEnabled();
        }

        /// <summary>
        /// 获取当前被选中的数据集
        /// </summary>
        internal string GetCurrentSetId()
        {
            // The current selection is kept by the navigator, not by this form.
            return this.navigator.GetCurrentSetId();
        }

        /// <summary>
        /// 获取父窗体
        /// </summary>
        /// <returns>父窗体</returns>
        internal Form GetParent()
        {
            // An embedded form answers with its hosting form, and a top-level form answers with
            // itself.
            if (this.ParentForm != null)
            {
                return this.ParentForm;
            }

            return this;
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitFace()
        {
            // Layout is suspended so the three docked panes added below cause a single layout pass
            // at ResumeLayout.
            this.SuspendLayout();


            // 工具栏加载顶部区域
            ToolPanel toolPanel = this.toolPanel = new ToolPanel(this);
            toolPanel.Dock = DockStyle.Fill;
            this.bannerTop.Controls.Add(toolPanel);

            // 导航加载
            Navigator navigator = this.navigator = new Navigator(this, this.toolPanel.toolbar);
            // The navigator needs the toolbar created above, so this order must stay.
            navigator.Dock = DockStyle.Fill;
            // The tree has no data until InitData runs after InitFace, so by the time a node can
            // be selected the print list below already exists.
            navigator.AfterSelect = new TreeViewEventHandler(this.navigator_afterSelect);
            this.areaLeft.Controls.Add(navigator);
            // Start type 0 hides the whole left pane and leaves only the toolbar and print list in
            // use.
            if (this.Type == 0)
            {
                this.areaLeft.Visible = false;
            }

            // 数据列表
            PrintList bodyList = this.list = new PrintList(this, this.toolPanel.toolbar);
            // The print list is given the same toolbar instance as the navigator.
            bodyList.Dock = DockStyle.Fill;
            this.areaList.Controls.Add(bodyList);

            this.ResumeLayout();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // 工具栏加载数据
            this.toolPanel.InitData();
            // 导航加载
            this.navigator.LoadData();

            // 底部状态栏提示
            this.status.Padding = new Padding(10, 0, 0, 0);
            // This becomes the only item only while the strip is empty.
            this.status.Items.Add(" 操作提示：①【ctrl+点击行】或【双击】选中指定行  ②【shfit+点击行】连续选择行  ③不选择默认打印列表中的全部数据");
            // Items[0] assumes this was the first item added; a second InitData run would add
            // another tip and restyle only the first.
            this.status.Items[0].Image = global::Microsoft.WinModules.Properties.Resources.tip;
            this.status.Items[0].ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 设置权限
            this.SetEnabled();
        }

        /// <summary>
        /// 解除窗体关闭监听事件
        /// </summary>
        public void RemoveClosingEvent()
        {
            // A new delegate for the same target and method compares equal, so this removes the
            // handler added in OnLoad.
            this.FormClosing -= new FormClosingEventHandler(this.form_Closing);
        }

        /// <summary>
        /// DisPose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The work area fills what is left below the title and toolbar: 768 client height minus 2
        /// padding, minus 58 and 45, gives its 663.
        /// </summary>
        private System.Windows.Forms.Panel bannerWork;
        private System.Windows.Forms.Panel bannerTop;
        /// <summary>
        /// A 3 px splitter that lets the user resize the 180 px left pane docked beside it.
        /// </summary>
        private System.Windows.Forms.Splitter sp1;
        private Microsoft.WinControls.Default.PanelEx areaRight;
        private Microsoft.WinControls.Default.PanelEx areaLeft;
        private Microsoft.WinControls.Default.TitlePanel bannerTitle;
        private Microsoft.WinControls.Base.SysLabel lblTitle;
        private Microsoft.WinControls.Default.PanelEx areaList;
        private System.Windows.Forms.StatusStrip status;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            Microsoft.WinControls.Base.BorderParameters borderParameters1 = new Microsoft.WinControls.Base.BorderParameters();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIndex));
            this.bannerWork = new System.Windows.Forms.Panel();
            this.areaRight = new Microsoft.WinControls.Default.PanelEx();
            this.areaList = new Microsoft.WinControls.Default.PanelEx();
            this.status = new System.Windows.Forms.StatusStrip();
            this.sp1 = new System.Windows.Forms.Splitter();
            this.areaLeft = new Microsoft.WinControls.Default.PanelEx();
            this.bannerTop = new System.Windows.Forms.Panel();
            this.bannerTitle = new Microsoft.WinControls.Default.TitlePanel();
            this.lblTitle = new Microsoft.WinControls.Base.SysLabel();
            this.bannerWork.SuspendLayout();
            this.areaRight.SuspendLayout();
            this.bannerTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // bannerWork
            // 
            this.bannerWork.BackColor = System.Drawing.SystemColors.Control;
            this.bannerWork.Controls.Add(this.areaRight);
            this.bannerWork.Controls.Add(this.sp1);
            this.bannerWork.Controls.Add(this.areaLeft);
            this.bannerWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannerWork.Location = new System.Drawing.Point(1, 104);
            this.bannerWork.Name = "bannerWork";
            this.bannerWork.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.bannerWork.Size = new System.Drawing.Size(1089, 663);
            this.bannerWork.TabIndex = 1;
            // 
            // areaRight
            // 
            this.areaRight.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.areaRight.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.None;
            this.areaRight.ArrowHeight = 0;
            this.areaRight.ArrowOffset = 50;
            this.areaRight.ArrowWidth = 0;
            this.areaRight.BackColor = System.Drawing.Color.Silver;
            this.areaRight.BorderColor = System.Drawing.Color.Silver;
            this.areaRight.BottomBorderIndent = 0;
            this.areaRight.Controls.Add(this.areaList);
            this.areaRight.Controls.Add(this.status);
            this.areaRight.CustomBoderStyle = Microsoft.WinControls.Default.CustomBorderStyle.None;
            this.areaRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.areaRight.HeaderBackColor = System.Drawing.Color.Empty;
            this.areaRight.HeaderBottomLineColor = System.Drawing.Color.Empty;
            this.areaRight.HeaderBottomLineOffsetWidth = 0;
            this.areaRight.HeaderBottomLineOffsetX = 0;
            this.areaRight.HeaderBottomLineOffsetY = 0;
            this.areaRight.HeaderBottomLineVisible = false;
            this.areaRight.HeaderHeight = 0;
            this.areaRight.HeaderWidth = 0;
            this.areaRight.IsHideBottomBorder = false;
            this.areaRight.IsHideLeftBorder = false;
            this.areaRight.IsHideRightBorder = false;
            this.areaRight.IsHideTopBorder = false;
            this.areaRight.IsIgnoreBorder = false;
            this.areaRight.IsIgnoreFillHeaderBackColor = false;
            this.areaRight.LeftBorderIndent = 0;
            this.areaRight.Location = new System.Drawing.Point(193, 5);
            this.areaRight.Name = "areaRight";
            this.areaRight.Padding = new System.Windows.Forms.Padding(1);
            this.areaRight.Radius = 0;
            this.areaRight.RightBorderIndent = 0;
            this.areaRight.ShadowColor = System.Drawing.Color.Empty;
            this.areaRight.ShadowDirection = Microsoft.WinControls.Default.ShadowDirection.None;
            this.areaRight.ShadowWidth = 0;
            this.areaRight.Size = new System.Drawing.Size(886, 648);
            this.areaRight.TabIndex = 2;
            // 
            // areaList
            // 
            this.areaList.ArcAnchor = System.Windows.Forms.AnchorStyles.None;
            this.areaList.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.None;
            this.areaList.ArrowHeight = 0;
            this.areaList.ArrowOffset = 50;
            this.areaList.ArrowWidth = 0;
            this.areaList.BackColor = System.Drawing.Color.White;
            this.areaList.BorderColor = System.Drawing.Color.White;
            this.areaList.BottomBorderIndent = 0;
            this.areaList.CustomBoderStyle = Microsoft.WinControls.Default.CustomBorderStyle.None;
            this.areaList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.areaList.HeaderBackColor = System.Drawing.Color.Empty;
            this.areaList.HeaderBottomLineColor = System.Drawing.Color.Empty;
            this.areaList.HeaderBottomLineOffsetWidth = 0;
            this.areaList.HeaderBottomLineOffsetX = 0;
            this.areaList.HeaderBottomLineOffsetY = 0;
            this.areaList.HeaderBottomLineVisible = false;
            this.areaList.HeaderHeight = 0;
            this.areaList.HeaderWidth = 0;
            this.areaList.IsHideBottomBorder = false;
            this.areaList.IsHideLeftBorder = false;
            this.areaList.IsHideRightBorder = false;
            this.areaList.IsHideTopBorder = false;
            this.areaList.IsIgnoreBorder = false;
            this.areaList.IsIgnoreFillHeaderBackColor = false;
            this.areaList.LeftBorderIndent = 0;
            this.areaList.Location = new System.Drawing.Point(1, 1);
            this.areaList.Name = "areaList";
            this.areaList.Radius = 0;
            this.areaList.RightBorderIndent = 0;
            this.areaList.ShadowColor = System.Drawing.Color.Empty;
            this.areaList.ShadowDirection = Microsoft.WinControls.Default.ShadowDirection.None;
            this.areaList.ShadowWidth = 0;
            this.areaList.Size = new System.Drawing.Size(884, 616);
            this.areaList.TabIndex = 3;
            // 
            // status
            // 
            this.status.AutoSize = false;
            this.status.BackColor = System.Drawing.SystemColors.Control;
            this.status.Location = new System.Drawing.Point(1, 617);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(884, 30);
            this.status.TabIndex = 4;
            // 
            // sp1
            // 
            this.sp1.Location = new System.Drawing.Point(190, 5);
            this.sp1.Name = "sp1";
            this.sp1.Size = new System.Drawing.Size(3, 648);
            this.sp1.TabIndex = 1;
            this.sp1.TabStop = false;
            // 
            // areaLeft
            // 
            this.areaLeft.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.areaLeft.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.None;
            this.areaLeft.ArrowHeight = 0;
            this.areaLeft.ArrowOffset = 50;
            this.areaLeft.ArrowWidth = 0;
            this.areaLeft.BackColor = System.Drawing.Color.White;
            this.areaLeft.BorderColor = System.Drawing.Color.Silver;
            this.areaLeft.BottomBorderIndent = 0;
            this.areaLeft.CustomBoderStyle = Microsoft.WinControls.Default.CustomBorderStyle.None;
            this.areaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.areaLeft.HeaderBackColor = System.Drawing.Color.Empty;
            this.areaLeft.HeaderBottomLineColor = System.Drawing.Color.Empty;
            this.areaLeft.HeaderBottomLineOffsetWidth = 0;
            this.areaLeft.HeaderBottomLineOffsetX = 0;
            this.areaLeft.HeaderBottomLineOffsetY = 0;
            this.areaLeft.HeaderBottomLineVisible = false;
            this.areaLeft.HeaderHeight = 0;
            this.areaLeft.HeaderWidth = 0;
            this.areaLeft.IsHideBottomBorder = false;
            this.areaLeft.IsHideLeftBorder = false;
            this.areaLeft.IsHideRightBorder = false;
            this.areaLeft.IsHideTopBorder = false;
            this.areaLeft.IsIgnoreBorder = false;
            this.areaLeft.IsIgnoreFillHeaderBackColor = false;
            this.areaLeft.LeftBorderIndent = 0;
            this.areaLeft.Location = new System.Drawing.Point(10, 5);
            this.areaLeft.Name = "areaLeft";
            this.areaLeft.Padding = new System.Windows.Forms.Padding(1, 1, 2, 2);
            this.areaLeft.Radius = 0;
            this.areaLeft.RightBorderIndent = 0;
            this.areaLeft.ShadowColor = System.Drawing.Color.Empty;
            this.areaLeft.ShadowDirection = Microsoft.WinControls.Default.ShadowDirection.None;
            this.areaLeft.ShadowWidth = 0;
            this.areaLeft.Size = new System.Drawing.Size(180, 648);
            this.areaLeft.TabIndex = 0;
            // 
            // bannerTop
            // 
            this.bannerTop.BackColor = System.Drawing.SystemColors.Control;
            this.bannerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerTop.Location = new System.Drawing.Point(1, 59);
            this.bannerTop.Margin = new System.Windows.Forms.Padding(0);
            this.bannerTop.Name = "bannerTop";
            this.bannerTop.Size = new System.Drawing.Size(1089, 45);
            this.bannerTop.TabIndex = 2;
            // 
            // bannerTitle
            // 
            this.bannerTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(106)))), ((int)(((byte)(154)))));
            this.bannerTitle.CloseButtonStyle = Microsoft.WinControls.Default.CloseButtonStyle.CloseOnly;
            this.bannerTitle.Controls.Add(this.lblTitle);
            this.bannerTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerTitle.Location = new System.Drawing.Point(1, 1);
            this.bannerTitle.Name = "bannerTitle";
            this.bannerTitle.Size = new System.Drawing.Size(1089, 58);
            this.bannerTitle.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            borderParameters1.BackColor = System.Drawing.Color.White;
            borderParameters1.Color = System.Drawing.Color.Silver;
            borderParameters1.Height = 0;
            borderParameters1.OffsetX = 0;
            borderParameters1.OffsetY = 0;
            borderParameters1.Radius = 8;
            borderParameters1.Visible = false;
            borderParameters1.Width = 0;
            this.lblTitle.BorderParameters = borderParameters1;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Format = null;
            this.lblTitle.Index = 0;
            this.lblTitle.IsCanMoveForm = true;
            this.lblTitle.Location = new System.Drawing.Point(8, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(170, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "示例条码价签工具";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // FrmIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1091, 768);
            this.Controls.Add(this.bannerWork);
            this.Controls.Add(this.bannerTop);
            this.Controls.Add(this.bannerTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmIndex";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "制作标签";
            this.bannerWork.ResumeLayout(false);
            this.areaRight.ResumeLayout(false);
            this.bannerTitle.ResumeLayout(false);
            this.bannerTitle.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
