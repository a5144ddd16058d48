namespace WinModules.Common.OtherDialogs
{
    partial class FrmImport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Microsoft.WinControls.Default.DataGrid.GridListViewItemParameters gridListViewItemParameters1 = new Microsoft.WinControls.Default.DataGrid.GridListViewItemParameters();
            Microsoft.WinControls.Common.ListTreeViewConfig listTreeViewConfig1 = new Microsoft.WinControls.Common.ListTreeViewConfig();
            Microsoft.WinControls.Common.MarkSign markSign1 = new Microsoft.WinControls.Common.MarkSign();
            this.bannerTop = new System.Windows.Forms.Panel();
            this.toolbar = new Microsoft.WinControls.Default.Toolbar.ToolbarEx();
            this.tbbSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbConfirm = new System.Windows.Forms.ToolStripButton();
            this.tbbExit = new System.Windows.Forms.ToolStripButton();
            this.lineSpeator1 = new Microsoft.WinControls.LineSpeator();
            this.bannerWork = new System.Windows.Forms.Panel();
            this.dg = new Microsoft.WinControls.Default.DataGrid.DataGridViewEx();
            this.lblNote_title = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.bannerFooter = new System.Windows.Forms.Panel();
            this.lblNote_line3 = new System.Windows.Forms.Label();
            this.lblNote_line2 = new System.Windows.Forms.Label();
            this.lblNote_line1 = new System.Windows.Forms.Label();
            this.bannerTop.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.bannerWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.bannerFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseHeadPanel
            // 
            this.baseHeadPanel.Location = new System.Drawing.Point(1, 1);
            this.baseHeadPanel.Size = new System.Drawing.Size(948, 35);
            // 
            // baseBodyPanel
            // 
            this.baseBodyPanel.Location = new System.Drawing.Point(1, 36);
            this.baseBodyPanel.Size = new System.Drawing.Size(948, 648);
            // 
            // bannerTop
            // 
            this.bannerTop.BackColor = System.Drawing.SystemColors.Control;
            this.bannerTop.Controls.Add(this.toolbar);
            this.bannerTop.Controls.Add(this.lineSpeator1);
            this.bannerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerTop.Location = new System.Drawing.Point(1, 36);
            this.bannerTop.Margin = new System.Windows.Forms.Padding(0);
            this.bannerTop.Name = "bannerTop";
            this.bannerTop.Size = new System.Drawing.Size(948, 34);
            this.bannerTop.TabIndex = 3;
            // 
            // toolbar
            // 
            this.toolbar.AutoSize = false;
            this.toolbar.BackColor = System.Drawing.SystemColors.Control;
            this.toolbar.BottomBorderColor = System.Drawing.Color.Silver;
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolbar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolbar.IsClearTail = true;
            this.toolbar.IsDrawBottomLine = false;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbSelect,
            this.toolStripSeparator1,
            this.tbbConfirm,
            this.tbbExit});
            this.toolbar.Location = new System.Drawing.Point(0, 2);
            this.toolbar.Name = "toolbar";
            this.toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolbar.Size = new System.Drawing.Size(948, 32);
            this.toolbar.TabIndex = 1;
            this.toolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolbar_itemClicked);
            // 
            // tbbSelect
            // 
            this.tbbSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbSelect.Name = "tbbSelect";
            this.tbbSelect.Size = new System.Drawing.Size(60, 29);
            this.tbbSelect.Text = "选择文件";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // tbbConfirm
            // 
            this.tbbConfirm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbbConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbConfirm.Image = Microsoft.WinModules.Properties.Resources.confirm;
            this.tbbConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbConfirm.Name = "tbbConfirm";
            this.tbbConfirm.Size = new System.Drawing.Size(52, 29);
            this.tbbConfirm.Text = "确定";
            // 
            // tbbExit
            // 
            this.tbbExit.Image = Microsoft.WinModules.Properties.Resources.exit;
            this.tbbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbExit.Name = "tbbExit";
            this.tbbExit.Size = new System.Drawing.Size(52, 29);
            this.tbbExit.Text = "返回";
            // 
            // lineSpeator1
            // 
            this.lineSpeator1.Direction = Microsoft.WinControls.SplitLineDirection.Horizontal;
            this.lineSpeator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lineSpeator1.LineColorA = System.Drawing.SystemColors.Control;
            this.lineSpeator1.LineColorB = System.Drawing.Color.Gainsboro;
            this.lineSpeator1.LinePattern = null;
            this.lineSpeator1.Location = new System.Drawing.Point(0, 0);
            this.lineSpeator1.Name = "lineSpeator1";
            this.lineSpeator1.OffsetLength = 0;
            this.lineSpeator1.ShadowColor = System.Drawing.Color.Empty;
            this.lineSpeator1.ShadowType = Microsoft.WinControls.SplitShadowType.None;
            this.lineSpeator1.ShadowWidth = 0;
            this.lineSpeator1.Size = new System.Drawing.Size(948, 2);
            this.lineSpeator1.TabIndex = 3;
            // 
            // bannerWork
            // 
            this.bannerWork.Controls.Add(this.dg);
            this.bannerWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannerWork.Location = new System.Drawing.Point(1, 70);
            this.bannerWork.Name = "bannerWork";
            this.bannerWork.Size = new System.Drawing.Size(948, 521);
            this.bannerWork.TabIndex = 4;
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.White;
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
            this.dg.ColumnHeadersHeight = 20;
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
            this.dg.DisableFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dg.DisableForeColor = System.Drawing.Color.Gray;
            this.dg.DisableMode = Microsoft.WinControls.Default.DataGrid.CellDisableMode.Default;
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
            this.dg.Size = new System.Drawing.Size(948, 521);
            this.dg.SuppressKeyPress = false;
            this.dg.SuspendFirstVisibleIndex = 0;
            this.dg.TabIndex = 2;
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
            markSign1.Type = Microsoft.WinControls.Common.MarkSignType.Default;
            listTreeViewConfig1.MarkSign = markSign1;
            listTreeViewConfig1.ParentPropertyName = null;
            listTreeViewConfig1.RowSpanPropertyName = null;
            listTreeViewConfig1.StatusPropertyName = null;
            this.dg.TreeConfig = listTreeViewConfig1;
            this.dg.ViewMode = Microsoft.WinControls.Default.DataGrid.GridViewMode.Default;
            this.dg.VirtualMode = true;
            // 
            // lblNote_title
            // 
            this.lblNote_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNote_title.AutoSize = true;
            this.lblNote_title.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNote_title.ForeColor = System.Drawing.Color.Black;
            this.lblNote_title.Image = Microsoft.WinModules.Properties.Resources.tip;
            this.lblNote_title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote_title.Location = new System.Drawing.Point(1, -1);
            this.lblNote_title.Name = "lblNote_title";
            this.lblNote_title.Padding = new System.Windows.Forms.Padding(2, 4, 4, 4);
            this.lblNote_title.Size = new System.Drawing.Size(83, 27);
            this.lblNote_title.TabIndex = 3;
            this.lblNote_title.Text = "    注意事项";
            this.lblNote_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bannerFooter
            // 
            this.bannerFooter.Controls.Add(this.lblNote_line3);
            this.bannerFooter.Controls.Add(this.lblNote_line2);
            this.bannerFooter.Controls.Add(this.lblNote_line1);
            this.bannerFooter.Controls.Add(this.lblNote_title);
            this.bannerFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bannerFooter.Location = new System.Drawing.Point(1, 591);
            this.bannerFooter.Name = "bannerFooter";
            this.bannerFooter.Size = new System.Drawing.Size(948, 93);
            this.bannerFooter.TabIndex = 5;
            // 
            // lblNote_line3
            // 
            this.lblNote_line3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNote_line3.AutoSize = true;
            this.lblNote_line3.ForeColor = System.Drawing.Color.Black;
            this.lblNote_line3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote_line3.Location = new System.Drawing.Point(8, 65);
            this.lblNote_line3.Name = "lblNote_line3";
            this.lblNote_line3.Size = new System.Drawing.Size(281, 12);
            this.lblNote_line3.TabIndex = 6;
            this.lblNote_line3.Text = "» 分隔：各列之间可以用【逗号，空格，分号】分隔";
            this.lblNote_line3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNote_line2
            // 
            this.lblNote_line2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNote_line2.AutoSize = true;
            this.lblNote_line2.ForeColor = System.Drawing.Color.Black;
            this.lblNote_line2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote_line2.Location = new System.Drawing.Point(8, 47);
            this.lblNote_line2.Name = "lblNote_line2";
            this.lblNote_line2.Size = new System.Drawing.Size(281, 12);
            this.lblNote_line2.TabIndex = 5;
            this.lblNote_line2.Text = "» 格式：每个【货品】占1行，第1列必须是【货号】";
            this.lblNote_line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNote_line1
            // 
            this.lblNote_line1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNote_line1.AutoSize = true;
            this.lblNote_line1.ForeColor = System.Drawing.Color.Black;
            this.lblNote_line1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote_line1.Location = new System.Drawing.Point(8, 29);
            this.lblNote_line1.Name = "lblNote_line1";
            this.lblNote_line1.Size = new System.Drawing.Size(185, 12);
            this.lblNote_line1.TabIndex = 4;
            this.lblNote_line1.Text = "» 类型：目前仅支持【文本文件】";
            this.lblNote_line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(950, 685);
            this.Controls.Add(this.bannerWork);
            this.Controls.Add(this.bannerFooter);
            this.Controls.Add(this.bannerTop);
            this.Icon = Microsoft.WinModules.Properties.Resources.import;
            this.Name = "FrmImport";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "导入货品";
            this.Load += new System.EventHandler(this.frm_load);
            this.Controls.SetChildIndex(this.baseHeadPanel, 0);
            this.Controls.SetChildIndex(this.baseBodyPanel, 0);
            this.Controls.SetChildIndex(this.bannerTop, 0);
            this.Controls.SetChildIndex(this.bannerFooter, 0);
            this.Controls.SetChildIndex(this.bannerWork, 0);
            this.bannerTop.ResumeLayout(false);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.bannerWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.bannerFooter.ResumeLayout(false);
            this.bannerFooter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel bannerTop;
        private Microsoft.WinControls.LineSpeator lineSpeator1;
        private Microsoft.WinControls.Default.Toolbar.ToolbarEx toolbar;
        private System.Windows.Forms.ToolStripButton tbbConfirm;
        private System.Windows.Forms.ToolStripButton tbbExit;
        private System.Windows.Forms.Panel bannerWork;
        private Microsoft.WinControls.Default.DataGrid.DataGridViewEx dg;
        private System.Windows.Forms.ToolStripButton tbbSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label lblNote_title;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel bannerFooter;
        private System.Windows.Forms.Label lblNote_line1;
        private System.Windows.Forms.Label lblNote_line3;
        private System.Windows.Forms.Label lblNote_line2;
    }
}
