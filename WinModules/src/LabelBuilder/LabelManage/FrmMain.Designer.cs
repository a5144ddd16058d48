namespace WinModules.LabelBuilder.LabelManage
{
    partial class FrmMain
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
            this.bannerWork = new System.Windows.Forms.Panel();
            this.areaCenter = new Microsoft.WinControls.Default.PanelEx();
            this.sp2 = new System.Windows.Forms.Splitter();
            this.areaRight = new Microsoft.WinControls.Default.PanelEx();
            this.areaRight_bottom = new Microsoft.WinControls.Default.PanelEx();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.areaRight_Top = new Microsoft.WinControls.Default.PanelEx();
            this.sp1 = new System.Windows.Forms.Splitter();
            this.areaLeft = new Microsoft.WinControls.Default.PanelEx();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pSysLabel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lkDownload = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblEmptyNote = new System.Windows.Forms.Label();
            this.pLabel = new System.Windows.Forms.Panel();
            this.blkLabelHeader = new System.Windows.Forms.Panel();
            this.lblLabelTitle = new System.Windows.Forms.Label();
            this.bannerTop = new System.Windows.Forms.Panel();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.tipIcon = new System.Windows.Forms.ToolStripStatusLabel();
            this.baseHeadPanel.SuspendLayout();
            this.baseBodyPanel.SuspendLayout();
            this.bannerWork.SuspendLayout();
            this.areaRight.SuspendLayout();
            this.areaLeft.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.blkLabelHeader.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseHeadPanel
            // 
            this.baseHeadPanel.BackColor = System.Drawing.Color.FromArgb(70, 106, 154);
            this.baseHeadPanel.Location = new System.Drawing.Point(1, 1);
            this.baseHeadPanel.Size = new System.Drawing.Size(1022, 58);
            // 
            // baseBodyPanel
            // 
            this.baseBodyPanel.Controls.Add(this.bannerWork);
            this.baseBodyPanel.Controls.Add(this.statusBar);
            this.baseBodyPanel.Controls.Add(this.bannerTop);
            this.baseBodyPanel.Location = new System.Drawing.Point(1, 59);
            this.baseBodyPanel.Size = new System.Drawing.Size(1022, 708);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Location = new System.Drawing.Point(922, 0);
            this.buttonsPanel.Size = new System.Drawing.Size(100, 58);
            // 
            // bannerWork
            // 
            this.bannerWork.BackColor = System.Drawing.SystemColors.Control;
            this.bannerWork.Controls.Add(this.areaCenter);
            this.bannerWork.Controls.Add(this.sp2);
            this.bannerWork.Controls.Add(this.areaRight);
            this.bannerWork.Controls.Add(this.sp1);
            this.bannerWork.Controls.Add(this.areaLeft);
            this.bannerWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannerWork.Location = new System.Drawing.Point(0, 35);
            this.bannerWork.Margin = new System.Windows.Forms.Padding(0);
            this.bannerWork.Name = "bannerWork";
            this.bannerWork.Padding = new System.Windows.Forms.Padding(3, 1, 2, 2);
            this.bannerWork.Size = new System.Drawing.Size(1022, 638);
            this.bannerWork.TabIndex = 4;
            // 
            // areaCenter
            // 
            this.areaCenter.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.areaCenter.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.None;
            this.areaCenter.ArrowHeight = 0;
            this.areaCenter.ArrowOffset = 50;
            this.areaCenter.ArrowWidth = 0;
            this.areaCenter.BackColor = System.Drawing.SystemColors.Control;
            this.areaCenter.BorderColor = System.Drawing.Color.DarkGray;
            this.areaCenter.BottomBorderIndent = 0;
            this.areaCenter.CustomBoderStyle = Microsoft.WinControls.Default.CustomBorderStyle.Normal;
            this.areaCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.areaCenter.HeaderBackColor = System.Drawing.Color.Empty;
            this.areaCenter.HeaderBottomLineColor = System.Drawing.Color.Empty;
            this.areaCenter.HeaderBottomLineOffsetWidth = 0;
            this.areaCenter.HeaderBottomLineOffsetX = 0;
            this.areaCenter.HeaderBottomLineOffsetY = 0;
            this.areaCenter.HeaderBottomLineVisible = false;
            this.areaCenter.HeaderHeight = 0;
            this.areaCenter.HeaderWidth = 0;
            this.areaCenter.IsHideBottomBorder = false;
            this.areaCenter.IsHideLeftBorder = false;
            this.areaCenter.IsHideRightBorder = false;
            this.areaCenter.IsHideTopBorder = false;
            this.areaCenter.IsIgnoreBorder = false;
            this.areaCenter.IsIgnoreFillHeaderBackColor = false;
            this.areaCenter.LeftBorderIndent = 0;
            this.areaCenter.Location = new System.Drawing.Point(206, 1);
            this.areaCenter.Name = "areaCenter";
            this.areaCenter.Padding = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.areaCenter.Radius = 0;
            this.areaCenter.RightBorderIndent = 0;
            this.areaCenter.ShadowColor = System.Drawing.Color.Empty;
            this.areaCenter.ShadowDirection = Microsoft.WinControls.Default.ShadowDirection.None;
            this.areaCenter.ShadowWidth = 0;
            this.areaCenter.Size = new System.Drawing.Size(598, 635);
            this.areaCenter.TabIndex = 2;
            // 
            // sp2
            // 
            this.sp2.Dock = System.Windows.Forms.DockStyle.Right;
            this.sp2.Location = new System.Drawing.Point(804, 1);
            this.sp2.Name = "sp2";
            this.sp2.Size = new System.Drawing.Size(3, 635);
            this.sp2.TabIndex = 4;
            this.sp2.TabStop = false;
            // 
            // areaRight
            // 
            this.areaRight.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.areaRight.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.None;
            this.areaRight.ArrowHeight = 0;
            this.areaRight.ArrowOffset = 50;
            this.areaRight.ArrowWidth = 0;
            this.areaRight.BackColor = System.Drawing.SystemColors.Control;
            this.areaRight.BorderColor = System.Drawing.Color.DarkGray;
            this.areaRight.BottomBorderIndent = 0;
            this.areaRight.Controls.Add(this.areaRight_bottom);
            this.areaRight.Controls.Add(this.splitter1);
            this.areaRight.Controls.Add(this.areaRight_Top);
            this.areaRight.CustomBoderStyle = Microsoft.WinControls.Default.CustomBorderStyle.Normal;
            this.areaRight.Dock = System.Windows.Forms.DockStyle.Right;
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
            this.areaRight.Location = new System.Drawing.Point(807, 1);
            this.areaRight.Name = "areaRight";
            this.areaRight.Padding = new System.Windows.Forms.Padding(1, 1, 3, 2);
            this.areaRight.Radius = 0;
            this.areaRight.RightBorderIndent = 1;
            this.areaRight.ShadowColor = System.Drawing.Color.Empty;
            this.areaRight.ShadowDirection = Microsoft.WinControls.Default.ShadowDirection.None;
            this.areaRight.ShadowWidth = 0;
            this.areaRight.Size = new System.Drawing.Size(213, 635);
            this.areaRight.TabIndex = 3;
            // 
            // areaRight_bottom
            // 
            this.areaRight_bottom.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.areaRight_bottom.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.None;
            this.areaRight_bottom.ArrowHeight = 0;
            this.areaRight_bottom.ArrowOffset = 50;
            this.areaRight_bottom.ArrowWidth = 0;
            this.areaRight_bottom.BackColor = System.Drawing.SystemColors.Control;
            this.areaRight_bottom.BorderColor = System.Drawing.Color.DarkGray;
            this.areaRight_bottom.BottomBorderIndent = 0;
            this.areaRight_bottom.CustomBoderStyle = Microsoft.WinControls.Default.CustomBorderStyle.Normal;
            this.areaRight_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.areaRight_bottom.HeaderBackColor = System.Drawing.Color.Empty;
            this.areaRight_bottom.HeaderBottomLineColor = System.Drawing.Color.Empty;
            this.areaRight_bottom.HeaderBottomLineOffsetWidth = 0;
            this.areaRight_bottom.HeaderBottomLineOffsetX = 0;
            this.areaRight_bottom.HeaderBottomLineOffsetY = 0;
            this.areaRight_bottom.HeaderBottomLineVisible = false;
            this.areaRight_bottom.HeaderHeight = 0;
            this.areaRight_bottom.HeaderWidth = 0;
            this.areaRight_bottom.IsHideBottomBorder = false;
            this.areaRight_bottom.IsHideLeftBorder = false;
            this.areaRight_bottom.IsHideRightBorder = false;
            this.areaRight_bottom.IsHideTopBorder = false;
            this.areaRight_bottom.IsIgnoreBorder = false;
            this.areaRight_bottom.IsIgnoreFillHeaderBackColor = false;
            this.areaRight_bottom.LeftBorderIndent = 0;
            this.areaRight_bottom.Location = new System.Drawing.Point(1, 364);
            this.areaRight_bottom.Name = "areaRight_bottom";
            this.areaRight_bottom.Padding = new System.Windows.Forms.Padding(1, 1, 3, 2);
            this.areaRight_bottom.Radius = 0;
            this.areaRight_bottom.RightBorderIndent = 1;
            this.areaRight_bottom.ShadowColor = System.Drawing.Color.Empty;
            this.areaRight_bottom.ShadowDirection = Microsoft.WinControls.Default.ShadowDirection.None;
            this.areaRight_bottom.ShadowWidth = 0;
            this.areaRight_bottom.Size = new System.Drawing.Size(209, 269);
            this.areaRight_bottom.TabIndex = 5;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(1, 361);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(209, 3);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
            // 
            // areaRight_Top
            // 
            this.areaRight_Top.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.areaRight_Top.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.None;
            this.areaRight_Top.ArrowHeight = 0;
            this.areaRight_Top.ArrowOffset = 50;
            this.areaRight_Top.ArrowWidth = 0;
            this.areaRight_Top.BackColor = System.Drawing.SystemColors.Control;
            this.areaRight_Top.BorderColor = System.Drawing.Color.DarkGray;
            this.areaRight_Top.BottomBorderIndent = 0;
            this.areaRight_Top.CustomBoderStyle = Microsoft.WinControls.Default.CustomBorderStyle.Normal;
            this.areaRight_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.areaRight_Top.HeaderBackColor = System.Drawing.Color.Empty;
            this.areaRight_Top.HeaderBottomLineColor = System.Drawing.Color.Empty;
            this.areaRight_Top.HeaderBottomLineOffsetWidth = 0;
            this.areaRight_Top.HeaderBottomLineOffsetX = 0;
            this.areaRight_Top.HeaderBottomLineOffsetY = 0;
            this.areaRight_Top.HeaderBottomLineVisible = false;
            this.areaRight_Top.HeaderHeight = 0;
            this.areaRight_Top.HeaderWidth = 0;
            this.areaRight_Top.IsHideBottomBorder = false;
            this.areaRight_Top.IsHideLeftBorder = false;
            this.areaRight_Top.IsHideRightBorder = false;
            this.areaRight_Top.IsHideTopBorder = false;
            this.areaRight_Top.IsIgnoreBorder = false;
            this.areaRight_Top.IsIgnoreFillHeaderBackColor = false;
            this.areaRight_Top.LeftBorderIndent = 0;
            this.areaRight_Top.Location = new System.Drawing.Point(1, 1);
            this.areaRight_Top.Name = "areaRight_Top";
            this.areaRight_Top.Padding = new System.Windows.Forms.Padding(1, 1, 3, 2);
            this.areaRight_Top.Radius = 0;
            this.areaRight_Top.RightBorderIndent = 1;
            this.areaRight_Top.ShadowColor = System.Drawing.Color.Empty;
            this.areaRight_Top.ShadowDirection = Microsoft.WinControls.Default.ShadowDirection.None;
            this.areaRight_Top.ShadowWidth = 0;
            this.areaRight_Top.Size = new System.Drawing.Size(209, 360);
            this.areaRight_Top.TabIndex = 4;
            // 
            // sp1
            // 
            this.sp1.Location = new System.Drawing.Point(203, 1);
            this.sp1.Name = "sp1";
            this.sp1.Size = new System.Drawing.Size(3, 635);
            this.sp1.TabIndex = 1;
            this.sp1.TabStop = false;
            // 
            // areaLeft
            // 
            this.areaLeft.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.areaLeft.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.None;
            this.areaLeft.ArrowHeight = 0;
            this.areaLeft.ArrowOffset = 50;
            this.areaLeft.ArrowWidth = 0;
            this.areaLeft.BackColor = System.Drawing.SystemColors.Control;
            this.areaLeft.BorderColor = System.Drawing.Color.DarkGray;
            this.areaLeft.BottomBorderIndent = 0;
            this.areaLeft.Controls.Add(this.splitter2);
            this.areaLeft.Controls.Add(this.panel3);
            this.areaLeft.Controls.Add(this.panel2);
            this.areaLeft.CustomBoderStyle = Microsoft.WinControls.Default.CustomBorderStyle.Normal;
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
            this.areaLeft.Location = new System.Drawing.Point(3, 1);
            this.areaLeft.Margin = new System.Windows.Forms.Padding(0);
            this.areaLeft.Name = "areaLeft";
            this.areaLeft.Padding = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.areaLeft.Radius = 0;
            this.areaLeft.RightBorderIndent = 0;
            this.areaLeft.ShadowColor = System.Drawing.Color.Empty;
            this.areaLeft.ShadowDirection = Microsoft.WinControls.Default.ShadowDirection.None;
            this.areaLeft.ShadowWidth = 0;
            this.areaLeft.Size = new System.Drawing.Size(200, 635);
            this.areaLeft.TabIndex = 0;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(1, 365);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(198, 3);
            this.splitter2.TabIndex = 30;
            this.splitter2.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pSysLabel);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(1, 365);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(198, 268);
            this.panel3.TabIndex = 35;
            // 
            // pSysLabel
            // 
            this.pSysLabel.AutoScroll = true;
            this.pSysLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSysLabel.Location = new System.Drawing.Point(0, 30);
            this.pSysLabel.Name = "pSysLabel";
            this.pSysLabel.Size = new System.Drawing.Size(198, 238);
            this.pSysLabel.TabIndex = 32;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.panel1.Controls.Add(this.lkDownload);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(198, 30);
            this.panel1.TabIndex = 33;
            // 
            // lkDownload
            // 
            this.lkDownload.AutoSize = true;
            this.lkDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkDownload.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lkDownload.Location = new System.Drawing.Point(68, 5);
            this.lkDownload.Name = "lkDownload";
            this.lkDownload.Size = new System.Drawing.Size(118, 21);
            this.lkDownload.TabIndex = 1;
            this.lkDownload.TabStop = true;
            this.lkDownload.Text = "下载更多模板...";
            this.lkDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkDownload_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "系统模板";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblEmptyNote);
            this.panel2.Controls.Add(this.pLabel);
            this.panel2.Controls.Add(this.blkLabelHeader);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(198, 364);
            this.panel2.TabIndex = 34;
            // 
            // lblEmptyNote
            // 
            this.lblEmptyNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmptyNote.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEmptyNote.ForeColor = System.Drawing.Color.Red;
            this.lblEmptyNote.Location = new System.Drawing.Point(3, 176);
            this.lblEmptyNote.Name = "lblEmptyNote";
            this.lblEmptyNote.Size = new System.Drawing.Size(194, 43);
            this.lblEmptyNote.TabIndex = 28;
            this.lblEmptyNote.Text = "没有【标签】可供选择，请先创建标签！";
            this.lblEmptyNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEmptyNote.Visible = false;
            // 
            // pLabel
            // 
            this.pLabel.AutoScroll = true;
            this.pLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel.Location = new System.Drawing.Point(0, 30);
            this.pLabel.Name = "pLabel";
            this.pLabel.Size = new System.Drawing.Size(198, 334);
            this.pLabel.TabIndex = 29;
            // 
            // blkLabelHeader
            // 
            this.blkLabelHeader.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.blkLabelHeader.Controls.Add(this.lblLabelTitle);
            this.blkLabelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.blkLabelHeader.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.blkLabelHeader.Location = new System.Drawing.Point(0, 0);
            this.blkLabelHeader.Name = "blkLabelHeader";
            this.blkLabelHeader.Size = new System.Drawing.Size(198, 30);
            this.blkLabelHeader.TabIndex = 27;
            // 
            // lblLabelTitle
            // 
            this.lblLabelTitle.AutoSize = true;
            this.lblLabelTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblLabelTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblLabelTitle.ForeColor = System.Drawing.Color.Black;
            this.lblLabelTitle.Location = new System.Drawing.Point(5, 5);
            this.lblLabelTitle.Name = "lblLabelTitle";
            this.lblLabelTitle.Size = new System.Drawing.Size(93, 19);
            this.lblLabelTitle.TabIndex = 0;
            this.lblLabelTitle.Text = "选择编辑模板";
            // 
            // bannerTop
            // 
            this.bannerTop.BackColor = System.Drawing.SystemColors.Control;
            this.bannerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerTop.Location = new System.Drawing.Point(0, 0);
            this.bannerTop.Margin = new System.Windows.Forms.Padding(0);
            this.bannerTop.Name = "bannerTop";
            this.bannerTop.Size = new System.Drawing.Size(1022, 35);
            this.bannerTop.TabIndex = 3;
            // 
            // statusBar
            // 
            this.statusBar.AutoSize = false;
            this.statusBar.GripMargin = new System.Windows.Forms.Padding(4, 2, 2, 2);
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tipIcon});
            this.statusBar.Location = new System.Drawing.Point(0, 673);
            this.statusBar.Name = "statusBar";
            this.statusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusBar.Size = new System.Drawing.Size(1022, 35);
            this.statusBar.TabIndex = 5;
            this.statusBar.Text = "statusBar";
            // 
            // tipIcon
            // 
            this.tipIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tipIcon.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tipIcon.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tipIcon.Image = global::Microsoft.WinModules.Properties.Resources.tip;
            this.tipIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tipIcon.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tipIcon.Name = "tipIcon";
            this.tipIcon.Size = new System.Drawing.Size(16, 31);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "FrmMain";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.Text = "设计模板";
            this.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.TitleForeColor = System.Drawing.Color.White;
            this.TitleHeight = 58;
            this.Load += new System.EventHandler(this.frm_load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.baseHeadPanel.ResumeLayout(false);
            this.baseBodyPanel.ResumeLayout(false);
            this.bannerWork.ResumeLayout(false);
            this.areaRight.ResumeLayout(false);
            this.areaLeft.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.blkLabelHeader.ResumeLayout(false);
            this.blkLabelHeader.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel bannerTop;
        private System.Windows.Forms.Panel bannerWork;
        private System.Windows.Forms.Splitter sp1;
        private Microsoft.WinControls.Default.PanelEx areaLeft;
        private System.Windows.Forms.Splitter sp2;
        private Microsoft.WinControls.Default.PanelEx areaRight;
        private System.Windows.Forms.StatusStrip statusBar;
        public System.Windows.Forms.ToolStripStatusLabel tipIcon;
        private Microsoft.WinControls.Default.PanelEx areaCenter;
        private System.Windows.Forms.Splitter splitter1;
        private Microsoft.WinControls.Default.PanelEx areaRight_Top;
        private Microsoft.WinControls.Default.PanelEx areaRight_bottom;
        private System.Windows.Forms.Panel blkLabelHeader;
        private System.Windows.Forms.Label lblLabelTitle;
        private System.Windows.Forms.Label lblEmptyNote;
        private System.Windows.Forms.Panel pLabel;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel pSysLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel lkDownload;
    }
}
