namespace WinModules.LabelBuilder.LabelManage
{   

    partial class FrmDownLoadLabel
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.headPanel = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.lbTitle = new System.Windows.Forms.Label();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.wbPriceTag = new System.Windows.Forms.WebBrowser();
            this.wbLabel = new System.Windows.Forms.WebBrowser();
            this.btnLabel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnPriceTag = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.lblLoadTips = new System.Windows.Forms.Label();
            this.headPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.bodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headPanel
            // 
            this.headPanel.BackColor = System.Drawing.Color.FromArgb(70, 106, 154);
            this.headPanel.Controls.Add(this.btnClose);
            this.headPanel.Controls.Add(this.lbTitle);
            this.headPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headPanel.Location = new System.Drawing.Point(0, 0);
            this.headPanel.Name = "headPanel";
            this.headPanel.Size = new System.Drawing.Size(1015, 58);
            this.headPanel.TabIndex = 0;
            this.headPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.headPanel_MouseDown);
            this.headPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.headPanel_MouseMove);
            this.headPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.headPanel_MouseUp);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = global::Microsoft.WinModules.Properties.Resources.close;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(982, 17);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(19, 22);
            this.btnClose.TabIndex = 2;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(11, 17);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(74, 22);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "下载模板";
            // 
            // bodyPanel
            // 
            this.bodyPanel.BackColor = System.Drawing.Color.White;
            this.bodyPanel.Controls.Add(this.lblLoadTips);
            this.bodyPanel.Controls.Add(this.wbPriceTag);
            this.bodyPanel.Controls.Add(this.wbLabel);
            this.bodyPanel.Controls.Add(this.btnLabel);
            this.bodyPanel.Controls.Add(this.btnPriceTag);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.Location = new System.Drawing.Point(0, 58);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Size = new System.Drawing.Size(1015, 672);
            this.bodyPanel.TabIndex = 1;
            // 
            // wbPriceTag
            // 
            this.wbPriceTag.Location = new System.Drawing.Point(0, 59);
            this.wbPriceTag.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPriceTag.Name = "wbPriceTag";
            this.wbPriceTag.Size = new System.Drawing.Size(1015, 610);
            this.wbPriceTag.TabIndex = 0;
            this.wbPriceTag.Visible = false;
            this.wbPriceTag.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser_PreviewKeyDown);
            // 
            // wbLabel
            // 
            this.wbLabel.Location = new System.Drawing.Point(0, 59);
            this.wbLabel.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbLabel.Name = "wbLabel";
            this.wbLabel.Size = new System.Drawing.Size(1015, 610);
            this.wbLabel.TabIndex = 8;
            this.wbLabel.Visible = false;
            this.wbLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser_PreviewKeyDown);
            // 
            // btnLabel
            // 
            this.btnLabel.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLabel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(114)))), ((int)(((byte)(248)))));
            this.btnLabel.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnLabel.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnLabel.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnLabel.CornerTip.Height = 20;
            this.btnLabel.CornerTip.MinValue = 99;
            this.btnLabel.CornerTip.OffsetY = 0;
            this.btnLabel.CornerTip.OffseX = 0;
            this.btnLabel.CornerTip.Value = 0;
            this.btnLabel.CornerTip.Width = 25;
            this.btnLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLabel.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.btnLabel.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnLabel.DisableForeColor = System.Drawing.SystemColors.GrayText;
            this.btnLabel.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLabel.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(114)))), ((int)(((byte)(248)))));
            this.btnLabel.FocusBorderColor = System.Drawing.Color.Empty;
            this.btnLabel.FocusForeColor = System.Drawing.Color.White;
            this.btnLabel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnLabel.IgnoreFocused = false;
            this.btnLabel.IgnoreMouseOver = true;
            this.btnLabel.IgnoreMouseOverOffset = false;
            this.btnLabel.Image = null;
            this.btnLabel.ImageGrayLevelWhenDisable = 60;
            this.btnLabel.ImageOffsetX = 0;
            this.btnLabel.ImageOffsetY = 0;
            this.btnLabel.IsAloneLayoutImage = false;
            this.btnLabel.IsCallMouseDownWhenEnter = true;
            this.btnLabel.IsHideVriticalBorder = false;
            this.btnLabel.IsIgnoreBrushBorder = false;
            this.btnLabel.IsIgnoreEnter = false;
            this.btnLabel.IsProcessImageWhenDisable = true;
            this.btnLabel.IsProcessTransparentBackground = true;
            this.btnLabel.IsShowTip = false;
            this.btnLabel.Location = new System.Drawing.Point(509, 14);
            this.btnLabel.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(195)))), ((int)(((byte)(231)))));
            this.btnLabel.MouseOverBorderColor = System.Drawing.Color.Empty;
            this.btnLabel.MouseOverForeColor = System.Drawing.Color.White;
            this.btnLabel.Name = "btnLabel";
            this.btnLabel.Radius = 0;
            this.btnLabel.Size = new System.Drawing.Size(155, 37);
            this.btnLabel.TabIndex = 7;
            this.btnLabel.Text = "条码标签模板";
            this.btnLabel.TextOffsetX = 0;
            this.btnLabel.TextOffsetY = 0;
            this.btnLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.btnLabel.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnLabel.Tip.Count = 0;
            this.btnLabel.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnLabel.Tip.ForeColor = System.Drawing.Color.White;
            this.btnLabel.Tip.OffsetY = 0;
            this.btnLabel.Tip.OffseX = 0;
            this.btnLabel.Tip.Radius = 8;
            this.btnLabel.UseVisualStyleBackColor = true;
            this.btnLabel.Click += new System.EventHandler(this.btnLabel_Click);
            // 
            // btnPriceTag
            // 
            this.btnPriceTag.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPriceTag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(114)))), ((int)(((byte)(248)))));
            this.btnPriceTag.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(114)))), ((int)(((byte)(248)))));
            this.btnPriceTag.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnPriceTag.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPriceTag.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnPriceTag.CornerTip.Height = 20;
            this.btnPriceTag.CornerTip.MinValue = 99;
            this.btnPriceTag.CornerTip.OffsetY = 0;
            this.btnPriceTag.CornerTip.OffseX = 0;
            this.btnPriceTag.CornerTip.Value = 0;
            this.btnPriceTag.CornerTip.Width = 25;
            this.btnPriceTag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPriceTag.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.btnPriceTag.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnPriceTag.DisableForeColor = System.Drawing.SystemColors.GrayText;
            this.btnPriceTag.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriceTag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriceTag.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(114)))), ((int)(((byte)(248)))));
            this.btnPriceTag.FocusBorderColor = System.Drawing.Color.Empty;
            this.btnPriceTag.FocusForeColor = System.Drawing.Color.White;
            this.btnPriceTag.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnPriceTag.ForeColor = System.Drawing.Color.White;
            this.btnPriceTag.IgnoreFocused = false;
            this.btnPriceTag.IgnoreMouseOver = true;
            this.btnPriceTag.IgnoreMouseOverOffset = false;
            this.btnPriceTag.Image = null;
            this.btnPriceTag.ImageGrayLevelWhenDisable = 60;
            this.btnPriceTag.ImageOffsetX = 0;
            this.btnPriceTag.ImageOffsetY = 0;
            this.btnPriceTag.IsAloneLayoutImage = false;
            this.btnPriceTag.IsCallMouseDownWhenEnter = true;
            this.btnPriceTag.IsHideVriticalBorder = false;
            this.btnPriceTag.IsIgnoreBrushBorder = false;
            this.btnPriceTag.IsIgnoreEnter = false;
            this.btnPriceTag.IsProcessImageWhenDisable = true;
            this.btnPriceTag.IsProcessTransparentBackground = true;
            this.btnPriceTag.IsShowTip = false;
            this.btnPriceTag.Location = new System.Drawing.Point(355, 14);
            this.btnPriceTag.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(114)))), ((int)(((byte)(248)))));
            this.btnPriceTag.MouseOverBorderColor = System.Drawing.Color.Empty;
            this.btnPriceTag.MouseOverForeColor = System.Drawing.Color.White;
            this.btnPriceTag.Name = "btnPriceTag";
            this.btnPriceTag.Radius = 0;
            this.btnPriceTag.Size = new System.Drawing.Size(155, 37);
            this.btnPriceTag.TabIndex = 6;
            this.btnPriceTag.Text = "价格标签模板";
            this.btnPriceTag.TextOffsetX = 0;
            this.btnPriceTag.TextOffsetY = 0;
            this.btnPriceTag.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.btnPriceTag.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnPriceTag.Tip.Count = 0;
            this.btnPriceTag.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPriceTag.Tip.ForeColor = System.Drawing.Color.White;
            this.btnPriceTag.Tip.OffsetY = 0;
            this.btnPriceTag.Tip.OffseX = 0;
            this.btnPriceTag.Tip.Radius = 8;
            this.btnPriceTag.UseVisualStyleBackColor = false;
            this.btnPriceTag.Click += new System.EventHandler(this.btnPriceTag_Click);
            // 
            // lblLoadTips
            // 
            this.lblLoadTips.AutoSize = true;
            this.lblLoadTips.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.lblLoadTips.ForeColor = System.Drawing.Color.Red;
            this.lblLoadTips.Location = new System.Drawing.Point(324, 301);
            this.lblLoadTips.Name = "lblLoadTips";
            this.lblLoadTips.Size = new System.Drawing.Size(314, 41);
            this.lblLoadTips.TabIndex = 9;
            this.lblLoadTips.Text = "正在加载中，请稍后.";
            // 
            // FrmDownLoadLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 730);
            this.Controls.Add(this.bodyPanel);
            this.Controls.Add(this.headPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(1015, 730);
            this.MinimumSize = new System.Drawing.Size(1015, 730);
            this.Name = "FrmDownLoadLabel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmDownLoadLabel1";
            this.Activated += new System.EventHandler(this.FrmDownLoadLabel_Activated);
            this.Load += new System.EventHandler(this.FrmDownLoadLabel_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDownLoadLabel_KeyUp);
            this.headPanel.ResumeLayout(false);
            this.headPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
