namespace WinModules.Common.SelectDialogs.Order
{
    partial class FrmSelectOrder
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Microsoft.WinControls.Default.DataGrid.GridListViewItemParameters gridListViewItemParameters1 = new Microsoft.WinControls.Default.DataGrid.GridListViewItemParameters();
            Microsoft.WinControls.Common.ListTreeViewConfig listTreeViewConfig1 = new Microsoft.WinControls.Common.ListTreeViewConfig();
            Microsoft.WinControls.Common.MarkSign markSign1 = new Microsoft.WinControls.Common.MarkSign();
            this.bannerWork = new System.Windows.Forms.Panel();
            this.dg = new Microsoft.WinControls.Default.DataGrid.DataGridViewEx();
            this.bannerSearch = new Microsoft.WinControls.Composite.FileterPanel.SearchPanel();
            this.txtSearch = new Microsoft.WinControls.Default.TextBoxUC();
            this.btnSearch = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.bannerToolbar = new System.Windows.Forms.Panel();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.tbbConfirm = new System.Windows.Forms.ToolStripButton();
            this.tbbExit = new System.Windows.Forms.ToolStripButton();
            this.bannerFooter = new System.Windows.Forms.Panel();
            this.pageBar = new Microsoft.WinControls.PageBar();
            this.spLine02 = new Microsoft.WinControls.LineSpeator();
            this.spLine01 = new Microsoft.WinControls.LineSpeator();
            this.btnCancel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnConfirm = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.baseHeadPanel.SuspendLayout();
            this.bannerWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.bannerSearch.SuspendLayout();
            this.bannerToolbar.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.bannerFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseHeadPanel
            // 
            this.baseHeadPanel.Size = new System.Drawing.Size(1022, 35);
            this.baseHeadPanel.Location = new System.Drawing.Point(1, 1);
            // 
            // baseBodyPanel
            // 
            this.baseBodyPanel.Size = new System.Drawing.Size(1022, 731);
            this.baseBodyPanel.Location = new System.Drawing.Point(1, 36);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Location = new System.Drawing.Point(912, 0);
            // 
            // bannerWork
            // 
            this.bannerWork.BackColor = System.Drawing.Color.White;
            this.bannerWork.Controls.Add(this.dg);
            this.bannerWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannerWork.Location = new System.Drawing.Point(1, 119);
            this.bannerWork.Name = "bannerWork";
            this.bannerWork.Size = new System.Drawing.Size(1022, 602);
            this.bannerWork.TabIndex = 1;
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.CellBorderColor = System.Drawing.Color.Silver;
            this.dg.CellBorderIndent = 0;
            this.dg.CellBorderPattern = null;
            this.dg.CellBorderWidth = 1;
            this.dg.CellOffsetHeight = 0;
            this.dg.CheckColumnName = null;
            this.dg.ClickSpeedSpan = 0;
            this.dg.ColumnHeaderRowCount = 2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg.ColumnHeadersHeight = 40;
            this.dg.CurrentRowOffsetHeight = 0;
            this.dg.CurrentRowOffsetHeightVisible = true;
            this.dg.CustomCellBorderVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg.DisableBackColor = System.Drawing.Color.WhiteSmoke;
            this.dg.DisableBorderWidth = 5;
            this.dg.DisableCircleScale = 6;
            this.dg.DisableFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dg.DisableForeColor = System.Drawing.Color.Gray;
            this.dg.DisableMode = Microsoft.WinControls.Default.DataGrid.CellDisableMode.显示不可用样式与控制不可用;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.GridColor = System.Drawing.Color.Gainsboro;
            this.dg.HeaderBackgroundImage = null;
            this.dg.HeaderHorizontalBorderColor = System.Drawing.Color.Silver;
            this.dg.HeaderVerticalBorderColor = System.Drawing.Color.Silver;
            this.dg.HideSelection = false;
            this.dg.IgnoreCustomDraw = false;
            this.dg.IsApplyCustomMutilSelect = false;
            this.dg.IsChangeCursorWhenMouseMove = true;
            this.dg.IsDrawCellOutBorder = false;
            this.dg.IsIgnoreCurrentCellBackground = false;
            this.dg.IsIgnoreEc = false;
            this.dg.IsIgnoreHalfRow = false;
            this.dg.IsRefreshVisibleRangeWhenEc = true;
            this.dg.IsRepairBorder = false;
            this.dg.IsSetFocusWhenClick = true;
            this.dg.IsSuspending = false;
            gridListViewItemParameters1.Height = 143;
            gridListViewItemParameters1.Radius = 0;
            gridListViewItemParameters1.Space = 0;
            gridListViewItemParameters1.Width = 125;
            this.dg.ListViewItemParameters = gridListViewItemParameters1;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.MinRowHeight = 0;
            this.dg.Name = "dg";
            this.dg.PrimaryKeyField = null;
            this.dg.RepairBottomLineColor = System.Drawing.Color.Empty;
            this.dg.RepairBottomLineOffsetY = -25;
            this.dg.RowHeadersVisible = false;
            this.dg.RowStateIconFieldName = null;
            this.dg.RowStateIconList = null;
            this.dg.RowStateIconOffsetX = 0;
            this.dg.RowStateIconOffsetY = 0;
            this.dg.RowTemplate.Height = 40;
            this.dg.SelectedCellBorderColor = System.Drawing.Color.Empty;
            this.dg.SelectedCellBorderWidth = 1;
            this.dg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg.Size = new System.Drawing.Size(1022, 602);
            this.dg.SuppressKeyPress = false;
            this.dg.SuspendFirstVisibleIndex = 0;
            this.dg.TabIndex = 3;
            this.dg.TextQuality = System.Drawing.Text.TextRenderingHint.SystemDefault;
            listTreeViewConfig1.ChildListName = null;
            listTreeViewConfig1.CollapsedValue = null;
            listTreeViewConfig1.EcIconPropertyName = null;
            listTreeViewConfig1.ExpandedValue = null;
            listTreeViewConfig1.Indent = 12;
            markSign1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
            markSign1.OffstX = 14;
            markSign1.OffstY = 3;
            markSign1.Size = new System.Drawing.Size(9, 9);
            markSign1.Type = Microsoft.WinControls.Common.MarkSignType.Plus;
            listTreeViewConfig1.MarkSign = markSign1;
            listTreeViewConfig1.ParentPropertyName = null;
            listTreeViewConfig1.RowSpanPropertyName = null;
            listTreeViewConfig1.StatusPropertyName = null;
            this.dg.TreeConfig = listTreeViewConfig1;
            this.dg.ViewMode = Microsoft.WinControls.Default.DataGrid.GridViewMode.列表显示;
            this.dg.VirtualMode = true;
            this.dg.CurrentCellChanged += new System.EventHandler(this.dg_currentCellChanged);
            // 
            // bannerSearch
            // 
            this.bannerSearch.BackColor = System.Drawing.Color.White;
            this.bannerSearch.Controls.Add(this.txtSearch);
            this.bannerSearch.Controls.Add(this.btnSearch);
            this.bannerSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerSearch.Location = new System.Drawing.Point(1, 67);
            this.bannerSearch.Name = "bannerSearch";
            this.bannerSearch.Padding = new System.Windows.Forms.Padding(1);
            this.bannerSearch.Size = new System.Drawing.Size(1022, 50);
            this.bannerSearch.TabIndex = 4;
            // 
            // txtSearch
            // 
            this.txtSearch.BorderColor = System.Drawing.Color.Silver;
            this.txtSearch.ClearButtonClickWidth = 40;
            this.txtSearch.ClearButtonForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.txtSearch.ClearButtonOffsetX = -12;
            this.txtSearch.ClearButtonOffsetY = -1;
            this.txtSearch.ClearButtonSize = 8;
            this.txtSearch.CustomPadding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.txtSearch.DecimalPlaces = 0;
            this.txtSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSearch.ForeColor = System.Drawing.Color.Black;
            this.txtSearch.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSearch.IsAutoModifyEmptyToZero = true;
            this.txtSearch.IsInputOnlyInputChinese = false;
            this.txtSearch.IsOnlyInputNumeric = false;
            this.txtSearch.IsSelectTextWhenEnter = true;
            this.txtSearch.IsShowClearButton = true;
            this.txtSearch.IsShowZero = true;
            this.txtSearch.IsTrimTailZero = false;
            this.txtSearch.KeyBoardIcon = null;
            this.txtSearch.Location = new System.Drawing.Point(11, 11);
            this.txtSearch.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtSearch.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(10, 8, 45, 8);
            this.txtSearch.Radius = 16;
            this.txtSearch.Size = new System.Drawing.Size(283, 29);
            this.txtSearch.TabIndex = 22;
            this.txtSearch.Tail = "";
            this.txtSearch.TailOffsetX = 0;
            this.txtSearch.TailOffsetY = 0;
            this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnSearch
            // 
            this.btnSearch.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BorderColor = System.Drawing.Color.Silver;
            this.btnSearch.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnSearch.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSearch.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnSearch.CornerTip.Height = 20;
            this.btnSearch.CornerTip.MinValue = 99;
            this.btnSearch.CornerTip.OffsetY = 0;
            this.btnSearch.CornerTip.OffseX = 0;
            this.btnSearch.CornerTip.Value = 0;
            this.btnSearch.CornerTip.Width = 25;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnSearch.DisableForeColor = System.Drawing.Color.DarkGray;
            this.btnSearch.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.FocusBackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.FocusBorderColor = System.Drawing.Color.Silver;
            this.btnSearch.FocusForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.IgnoreFocused = true;
            this.btnSearch.IgnoreMouseOver = false;
            this.btnSearch.IgnoreMouseOverOffset = false;
            this.btnSearch.Image = null;
            this.btnSearch.ImageGrayLevelWhenDisable = 100;
            this.btnSearch.ImageOffsetX = 0;
            this.btnSearch.ImageOffsetY = 0;
            this.btnSearch.IsAloneLayoutImage = false;
            this.btnSearch.IsCallMouseDownWhenEnter = true;
            this.btnSearch.IsHideVriticalBorder = false;
            this.btnSearch.IsIgnoreBrushBorder = false;
            this.btnSearch.IsIgnoreEnter = false;
            this.btnSearch.IsProcessImageWhenDisable = true;
            this.btnSearch.IsProcessTransparentBackground = true;
            this.btnSearch.IsShowTip = false;
            this.btnSearch.Location = new System.Drawing.Point(305, 11);
            this.btnSearch.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnSearch.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnSearch.MouseOverForeColor = System.Drawing.Color.White;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 8;
            this.btnSearch.Size = new System.Drawing.Size(62, 29);
            this.btnSearch.TabIndex = 21;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextOffsetX = 0;
            this.btnSearch.TextOffsetY = 0;
            this.btnSearch.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.btnSearch.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnSearch.Tip.Count = 0;
            this.btnSearch.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSearch.Tip.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Tip.OffsetY = 0;
            this.btnSearch.Tip.OffseX = 0;
            this.btnSearch.Tip.Radius = 8;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.button_click);
            // 
            // bannerToolbar
            // 
            this.bannerToolbar.BackColor = System.Drawing.SystemColors.Control;
            this.bannerToolbar.Controls.Add(this.toolbar);
            this.bannerToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerToolbar.Location = new System.Drawing.Point(1, 38);
            this.bannerToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.bannerToolbar.Name = "bannerToolbar";
            this.bannerToolbar.Size = new System.Drawing.Size(1022, 29);
            this.bannerToolbar.TabIndex = 2;
            // 
            // toolbar
            // 
            this.toolbar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolbar.AutoSize = false;
            this.toolbar.BackColor = System.Drawing.Color.Transparent;
            this.toolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.toolbar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolbar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbConfirm,
            this.tbbExit});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolbar.Size = new System.Drawing.Size(1024, 28);
            this.toolbar.TabIndex = 1;
            this.toolbar.Text = "toolStrip1";
            this.toolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolbar_itemClicked);
            // 
            // tbbConfirm
            // 
            this.tbbConfirm.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbbConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbConfirm.Image = global::Microsoft.WinModules.Properties.Resources.confirm;
            this.tbbConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbConfirm.Name = "tbbConfirm";
            this.tbbConfirm.Size = new System.Drawing.Size(62, 25);
            this.tbbConfirm.Text = "确定";
            // 
            // tbbExit
            // 
            this.tbbExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tbbExit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbbExit.Image = global::Microsoft.WinModules.Properties.Resources.exit;
            this.tbbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbExit.Name = "tbbExit";
            this.tbbExit.Size = new System.Drawing.Size(62, 25);
            this.tbbExit.Text = "返回";
            // 
            // bannerFooter
            // 
            this.bannerFooter.BackColor = System.Drawing.SystemColors.Control;
            this.bannerFooter.Controls.Add(this.btnCancel);
            this.bannerFooter.Controls.Add(this.btnConfirm);
            this.bannerFooter.Controls.Add(this.pageBar);
            this.bannerFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bannerFooter.Location = new System.Drawing.Point(1, 721);
            this.bannerFooter.Name = "bannerFooter";
            this.bannerFooter.Size = new System.Drawing.Size(1022, 46);
            this.bannerFooter.TabIndex = 3;
            // 
            // pageBar
            // 
            this.pageBar.Enabled = false;
            this.pageBar.Location = new System.Drawing.Point(3, 3);
            this.pageBar.Name = "pageBar";
            this.pageBar.PageIndex = 0;
            this.pageBar.Size = new System.Drawing.Size(473, 28);
            this.pageBar.TabIndex = 4;
            // 
            // spLine02
            // 
            this.spLine02.Direction = Microsoft.WinControls.SplitLineDirection.水平;
            this.spLine02.Dock = System.Windows.Forms.DockStyle.Top;
            this.spLine02.LineColorA = System.Drawing.Color.White;
            this.spLine02.LineColorB = System.Drawing.Color.Gainsboro;
            this.spLine02.LinePattern = null;
            this.spLine02.Location = new System.Drawing.Point(1, 117);
            this.spLine02.Name = "spLine02";
            this.spLine02.OffsetLength = 0;
            this.spLine02.ShadowColor = System.Drawing.Color.Empty;
            this.spLine02.ShadowType = Microsoft.WinControls.SplitShadowType.None;
            this.spLine02.ShadowWidth = 0;
            this.spLine02.Size = new System.Drawing.Size(1022, 2);
            this.spLine02.TabIndex = 5;
            // 
            // spLine01
            // 
            this.spLine01.Direction = Microsoft.WinControls.SplitLineDirection.水平;
            this.spLine01.Dock = System.Windows.Forms.DockStyle.Top;
            this.spLine01.LineColorA = System.Drawing.SystemColors.Control;
            this.spLine01.LineColorB = System.Drawing.Color.Gainsboro;
            this.spLine01.LinePattern = null;
            this.spLine01.Location = new System.Drawing.Point(1, 36);
            this.spLine01.Name = "spLine01";
            this.spLine01.OffsetLength = 0;
            this.spLine01.ShadowColor = System.Drawing.Color.Empty;
            this.spLine01.ShadowType = Microsoft.WinControls.SplitShadowType.None;
            this.spLine01.ShadowWidth = 0;
            this.spLine01.Size = new System.Drawing.Size(1022, 2);
            this.spLine01.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BorderColor = System.Drawing.Color.Silver;
            this.btnCancel.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnCancel.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnCancel.CornerTip.Height = 20;
            this.btnCancel.CornerTip.MinValue = 99;
            this.btnCancel.CornerTip.OffsetY = 0;
            this.btnCancel.CornerTip.OffseX = 0;
            this.btnCancel.CornerTip.Value = 0;
            this.btnCancel.CornerTip.Width = 25;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnCancel.DisableForeColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.FocusBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FocusBorderColor = System.Drawing.Color.Silver;
            this.btnCancel.FocusForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.IgnoreFocused = true;
            this.btnCancel.IgnoreMouseOver = false;
            this.btnCancel.IgnoreMouseOverOffset = false;
            this.btnCancel.Image = null;
            this.btnCancel.ImageGrayLevelWhenDisable = 100;
            this.btnCancel.ImageOffsetX = 0;
            this.btnCancel.ImageOffsetY = 0;
            this.btnCancel.IsAloneLayoutImage = false;
            this.btnCancel.IsCallMouseDownWhenEnter = true;
            this.btnCancel.IsHideVriticalBorder = false;
            this.btnCancel.IsIgnoreBrushBorder = false;
            this.btnCancel.IsIgnoreEnter = false;
            this.btnCancel.IsProcessImageWhenDisable = true;
            this.btnCancel.IsProcessTransparentBackground = true;
            this.btnCancel.IsShowTip = false;
            this.btnCancel.Location = new System.Drawing.Point(937, 8);
            this.btnCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnCancel.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnCancel.MouseOverForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 8;
            this.btnCancel.Size = new System.Drawing.Size(75, 29);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "返回";
            this.btnCancel.TextOffsetX = 0;
            this.btnCancel.TextOffsetY = 0;
            this.btnCancel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.btnCancel.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnCancel.Tip.Count = 0;
            this.btnCancel.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.Tip.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Tip.OffsetY = 0;
            this.btnCancel.Tip.OffseX = 0;
            this.btnCancel.Tip.Radius = 8;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.BorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnConfirm.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.CornerTip.Height = 20;
            this.btnConfirm.CornerTip.MinValue = 99;
            this.btnConfirm.CornerTip.OffsetY = 0;
            this.btnConfirm.CornerTip.OffseX = 0;
            this.btnConfirm.CornerTip.Value = 0;
            this.btnConfirm.CornerTip.Width = 25;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.btnConfirm.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.DisableForeColor = System.Drawing.Color.DarkGray;
            this.btnConfirm.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.FocusBackColor = System.Drawing.SystemColors.Control;
            this.btnConfirm.FocusBorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.FocusForeColor = System.Drawing.SystemColors.ControlText;
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConfirm.IgnoreFocused = true;
            this.btnConfirm.IgnoreMouseOver = false;
            this.btnConfirm.IgnoreMouseOverOffset = false;
            this.btnConfirm.Image = null;
            this.btnConfirm.ImageGrayLevelWhenDisable = 100;
            this.btnConfirm.ImageOffsetX = 0;
            this.btnConfirm.ImageOffsetY = 0;
            this.btnConfirm.IsAloneLayoutImage = false;
            this.btnConfirm.IsCallMouseDownWhenEnter = true;
            this.btnConfirm.IsHideVriticalBorder = false;
            this.btnConfirm.IsIgnoreBrushBorder = false;
            this.btnConfirm.IsIgnoreEnter = false;
            this.btnConfirm.IsProcessImageWhenDisable = true;
            this.btnConfirm.IsProcessTransparentBackground = true;
            this.btnConfirm.IsShowTip = false;
            this.btnConfirm.Location = new System.Drawing.Point(856, 8);
            this.btnConfirm.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnConfirm.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnConfirm.MouseOverForeColor = System.Drawing.Color.White;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 8;
            this.btnConfirm.Size = new System.Drawing.Size(75, 29);
            this.btnConfirm.TabIndex = 24;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.TextOffsetX = 0;
            this.btnConfirm.TextOffsetY = 0;
            this.btnConfirm.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.btnConfirm.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnConfirm.Tip.Count = 0;
            this.btnConfirm.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnConfirm.Tip.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.Tip.OffsetY = 0;
            this.btnConfirm.Tip.OffseX = 0;
            this.btnConfirm.Tip.Radius = 8;
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // FrmSelectOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.bannerWork);
            this.Controls.Add(this.spLine02);
            this.Controls.Add(this.bannerFooter);
            this.Controls.Add(this.bannerSearch);
            this.Controls.Add(this.bannerToolbar);
            this.Controls.Add(this.spLine01);
            this.KeyPreview = true;
            this.Name = "FrmSelectOrder";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.Text = "选择商品（从档案)";
            this.Controls.SetChildIndex(this.baseHeadPanel, 0);
            this.Controls.SetChildIndex(this.baseBodyPanel, 0);
            this.Controls.SetChildIndex(this.spLine01, 0);
            this.Controls.SetChildIndex(this.bannerToolbar, 0);
            this.Controls.SetChildIndex(this.bannerSearch, 0);
            this.Controls.SetChildIndex(this.bannerFooter, 0);
            this.Controls.SetChildIndex(this.spLine02, 0);
            this.Controls.SetChildIndex(this.bannerWork, 0);
            this.baseHeadPanel.ResumeLayout(false);
            this.bannerWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.bannerSearch.ResumeLayout(false);
            this.bannerToolbar.ResumeLayout(false);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.bannerFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel bannerWork;
        private System.Windows.Forms.Panel bannerToolbar;
        private System.Windows.Forms.ToolStripButton tbbConfirm;
        private System.Windows.Forms.ToolStripButton tbbExit;
        private System.Windows.Forms.Panel bannerFooter;
        private System.Windows.Forms.ToolStrip toolbar;
        public Microsoft.WinControls.Default.DataGrid.DataGridViewEx dg;
        private Microsoft.WinControls.Composite.FileterPanel.SearchPanel bannerSearch;
        private Microsoft.WinControls.LineSpeator spLine02;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnSearch;
        private Microsoft.WinControls.Default.TextBoxUC txtSearch;
        private Microsoft.WinControls.LineSpeator spLine01;
        private Microsoft.WinControls.PageBar pageBar;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnCancel;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnConfirm;



    }
}
