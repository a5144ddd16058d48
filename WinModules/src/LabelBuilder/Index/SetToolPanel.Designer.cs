namespace WinModules.LabelBuilder.Index {
    partial class SetToolPanel {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only designer components are disposed here. Fonts made in SetDialogFace belong to
            // the dialogs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolPanel));
        this.toolbar = new Microsoft.WinControls.Default.Toolbar.ToolbarEx();
        this.tbbAddSet = new System.Windows.Forms.ToolStripButton();
        this.tbbEditSet = new System.Windows.Forms.ToolStripButton();
        this.tbbDeleteSet = new System.Windows.Forms.ToolStripButton();
        this.tbbSp1 = new System.Windows.Forms.ToolStripSeparator();
        this.tbbSetImportOptions = new System.Windows.Forms.ToolStripButton();
        this.tbbImport = new System.Windows.Forms.ToolStripSplitButton();
        this.tbbSp2 = new System.Windows.Forms.ToolStripSeparator();
        this.tbbPrint = new System.Windows.Forms.ToolStripButton();
        this.btnLabelManage = new Microsoft.WinControls.Default.Buttons.ButtonEx();
        this.toolbar.SuspendLayout();
        this.SuspendLayout();
        // 
        //  tbbSp1
        // 
        this.tbbSp1.Name = "tbbSp1";
        this.tbbSp1.Size = new System.Drawing.Size(6, 33);
        // 
        // tbbSetImportOptions
        // 
        this.tbbSetImportOptions.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tbbSetImportOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.tbbSetImportOptions.Image = global::Microsoft.WinModules.Properties.Resources.config_disabled;
        this.tbbSetImportOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tbbSetImportOptions.Name = "tbbSetImportOptions";
        this.tbbSetImportOptions.Size = new System.Drawing.Size(100, 30);
        this.tbbSetImportOptions.Text = "导入参数设置";
        this.tbbSetImportOptions.Visible = false;
        // 
        //  tbbImport
        // 
        this.tbbImport.AutoSize = false;
        this.tbbImport.DropDownButtonWidth = 18;
        this.tbbImport.ForeColor = System.Drawing.Color.Black;
        this.tbbImport.Image = global::Microsoft.WinModules.Properties.Resources.open;
        this.tbbImport.ImageTransparentColor = System.Drawing.Color.White;
        this.tbbImport.Name = "tbbImport";
        this.tbbImport.Size = new System.Drawing.Size(97, 23);
        this.tbbImport.Text = "导入商品";
        this.tbbImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        //  tbbSp2
        // 
        this.tbbSp2.Name = "tbbSp2";
        this.tbbSp2.Size = new System.Drawing.Size(6, 33);
        // 
        //  tbbPrint
        // 
        this.tbbPrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tbbPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.tbbPrint.Image = global::Microsoft.WinModules.Properties.Resources.print;
        this.tbbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tbbPrint.Name = "tbbPrint";
        this.tbbPrint.Size = new System.Drawing.Size(52, 30);
        this.tbbPrint.Text = "打印";
        // 
        // tbbAddSet
        // 
        this.tbbAddSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tbbAddSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.tbbAddSet.Image = global::Microsoft.WinModules.Properties.Resources.add;
        this.tbbAddSet.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tbbAddSet.Name = "tbbAddSet";
        this.tbbAddSet.Size = new System.Drawing.Size(88, 30);
        this.tbbAddSet.Text = "新建商品集";
        // 
        // tbbEditSet
        // 
        this.tbbEditSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tbbEditSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.tbbEditSet.Image = ((global::System.Drawing.Image)(resources.GetObject("tbbEditSet.Image")));
        this.tbbEditSet.ImageTransparentColor = System.Drawing.Color.White;
        this.tbbEditSet.Name = "tbbEditSet";
        this.tbbEditSet.Size = new System.Drawing.Size(52, 30);
        this.tbbEditSet.Text = "修改";
        this.tbbEditSet.ToolTipText = "修改商品集";
        // 
        // tbbDeleteSet
        // 
        this.tbbDeleteSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tbbDeleteSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.tbbDeleteSet.Image = global::Microsoft.WinModules.Properties.Resources.delete;
        this.tbbDeleteSet.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tbbDeleteSet.Name = "tbbDeleteSet";
        this.tbbDeleteSet.Size = new System.Drawing.Size(52, 30);
        this.tbbDeleteSet.Text = "删除";
        this.tbbDeleteSet.ToolTipText = "删除商品集";
        // 
        // toolbar
        // 
        this.toolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));
        this.toolbar.AutoSize = false;
        this.toolbar.BackColor = System.Drawing.SystemColors.Control;
        this.toolbar.BottomBorderColor = System.Drawing.Color.Silver;
        this.toolbar.Dock = System.Windows.Forms.DockStyle.None;
        this.toolbar.GripMargin = new System.Windows.Forms.Padding(0);
        this.toolbar.IsClearTail = true;
        this.toolbar.IsDrawBottomLine = false;
        this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbAddSet,
            this.tbbEditSet,
            this.tbbDeleteSet,
            this.tbbSp1,
            this.tbbSetImportOptions,
            this.tbbImport,
            this.tbbSp2,
            this.tbbPrint});
        this.toolbar.Location = new System.Drawing.Point(0, 2);
        this.toolbar.Name = "toolbar";
        this.toolbar.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
        this.toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.toolbar.Size = new System.Drawing.Size(934, 45);
        this.toolbar.TabIndex = 2;
        this.toolbar.Text = "toolStrip1";
        this.toolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolbar_itemClicked);
        // 
        // btnLabelManage
        // 
        this.btnLabelManage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnLabelManage.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.btnLabelManage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(205)))), ((int)(((byte)(114)))));
        this.btnLabelManage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(198)))), ((int)(((byte)(111)))));
        this.btnLabelManage.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
        this.btnLabelManage.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
        this.btnLabelManage.CornerTip.ForeColor = System.Drawing.Color.White;
        this.btnLabelManage.CornerTip.Height = 20;
        this.btnLabelManage.CornerTip.MinValue = 99;
        this.btnLabelManage.CornerTip.OffsetY = 0;
        this.btnLabelManage.CornerTip.OffseX = 0;
        this.btnLabelManage.CornerTip.Value = 0;
        this.btnLabelManage.CornerTip.Width = 25;
        this.btnLabelManage.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnLabelManage.DisabledBackColor = System.Drawing.SystemColors.Control;
        this.btnLabelManage.DisabledBorderColor = System.Drawing.Color.Silver;
        this.btnLabelManage.DisableForeColor = System.Drawing.Color.DarkGray;
        this.btnLabelManage.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnLabelManage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnLabelManage.FocusBackColor = System.Drawing.SystemColors.Control;
        this.btnLabelManage.FocusBorderColor = System.Drawing.Color.Silver;
        this.btnLabelManage.FocusForeColor = System.Drawing.SystemColors.ControlText;
        this.btnLabelManage.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.btnLabelManage.ForeColor = System.Drawing.Color.White;
        this.btnLabelManage.IgnoreFocused = true;
        this.btnLabelManage.IgnoreMouseOver = false;
        this.btnLabelManage.IgnoreMouseOverOffset = false;
        this.btnLabelManage.Image = null;
        this.btnLabelManage.ImageGrayLevelWhenDisable = 100;
        this.btnLabelManage.ImageOffsetX = 0;
        this.btnLabelManage.ImageOffsetY = 0;
        this.btnLabelManage.IsAloneLayoutImage = false;
        this.btnLabelManage.IsCallMouseDownWhenEnter = true;
        this.btnLabelManage.IsHideVriticalBorder = false;
        this.btnLabelManage.IsIgnoreBrushBorder = false;
        this.btnLabelManage.IsIgnoreEnter = false;
        this.btnLabelManage.IsProcessImageWhenDisable = true;
        this.btnLabelManage.IsProcessTransparentBackground = true;
        this.btnLabelManage.IsShowTip = false;
        this.btnLabelManage.Location = new System.Drawing.Point(818, 8);
        this.btnLabelManage.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(205)))), ((int)(((byte)(114)))));
        this.btnLabelManage.MouseOverBorderColor = System.Drawing.Color.Yellow;
        this.btnLabelManage.MouseOverForeColor = System.Drawing.Color.White;
        this.btnLabelManage.Name = "btnLabelManage";
        this.btnLabelManage.Radius = 8;
        this.btnLabelManage.Size = new System.Drawing.Size(99, 33);
        this.btnLabelManage.TabIndex = 18;
        this.btnLabelManage.Text = "标签管理";
        this.btnLabelManage.TextOffsetX = 0;
        this.btnLabelManage.TextOffsetY = 0;
        this.btnLabelManage.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        this.btnLabelManage.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
        this.btnLabelManage.Tip.Count = 0;
        this.btnLabelManage.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.btnLabelManage.Tip.ForeColor = System.Drawing.Color.White;
        this.btnLabelManage.Tip.OffsetY = 0;
        this.btnLabelManage.Tip.OffseX = 0;
        this.btnLabelManage.Tip.Radius = 8;
        this.btnLabelManage.UseVisualStyleBackColor = false;
        this.btnLabelManage.Click += new System.EventHandler(this.buttons_click);
        // 
        // ToolPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.btnLabelManage);
        this.Controls.Add(this.toolbar);
        this.Name = "ToolPanel";
        this.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.Size = new System.Drawing.Size(930, 45);
        this.toolbar.ResumeLayout(false);
        this.toolbar.PerformLayout();
        this.ResumeLayout(false);

    }
        #endregion
        /// <summary>
        /// toolbar_itemClicked switches on these items' Name values, so renaming a Name breaks its
        /// click action.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbbAddSet;
        private System.Windows.Forms.ToolStripButton tbbEditSet;
        private System.Windows.Forms.ToolStripButton tbbDeleteSet;
        private System.Windows.Forms.ToolStripSeparator tbbSp1;
        private System.Windows.Forms.ToolStripSeparator tbbSp2;
        private System.Windows.Forms.ToolStripButton tbbPrint;
        public Microsoft.WinControls.Default.Toolbar.ToolbarEx toolbar;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnLabelManage;
        /// <summary>
        /// The drop-down items are added at run time by CreateImportMenuItems, one for each import
        /// source.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton tbbImport;
        /// <summary>
        /// This button is hidden in the designer, and SetEnabled only swaps its image.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbbSetImportOptions;
    }
}
