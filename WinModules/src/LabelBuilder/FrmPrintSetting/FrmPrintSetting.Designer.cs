namespace WinModules.LabelBuilder.FrmPrintSetting
{
    partial class FrmPrintSetting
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPriceTag = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnLabel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPrintName = new System.Windows.Forms.Label();
            this.cbPrintName = new System.Windows.Forms.ComboBox();
            this.lblLabelModel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbLabelModel = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRowCount = new System.Windows.Forms.Label();
            this.lblColCount = new System.Windows.Forms.Label();
            this.lblRowSpace = new System.Windows.Forms.Label();
            this.lblColSpace = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSave = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.txtRowCount = new System.Windows.Forms.NumericUpDown();
            this.txtColCount = new System.Windows.Forms.NumericUpDown();
            this.txtRowSpace = new System.Windows.Forms.NumericUpDown();
            this.txtColSpace = new System.Windows.Forms.NumericUpDown();
            this.lblBack = new System.Windows.Forms.Label();
            this.baseHeadPanel.SuspendLayout();
            this.baseBodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColSpace)).BeginInit();
            this.SuspendLayout();
            // 
            // baseHeadPanel
            // 
            this.baseHeadPanel.BackColor = System.Drawing.Color.FromArgb(70, 106, 154);
            this.baseHeadPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.baseHeadPanel.Location = new System.Drawing.Point(1, 1);
            this.baseHeadPanel.Size = new System.Drawing.Size(491, 58);
            // 
            // baseBodyPanel
            // 
            this.baseBodyPanel.BackColor = System.Drawing.Color.White;
            this.baseBodyPanel.Controls.Add(this.lblBack);
            this.baseBodyPanel.Controls.Add(this.txtColSpace);
            this.baseBodyPanel.Controls.Add(this.txtRowSpace);
            this.baseBodyPanel.Controls.Add(this.txtColCount);
            this.baseBodyPanel.Controls.Add(this.txtRowCount);
            this.baseBodyPanel.Controls.Add(this.btnSave);
            this.baseBodyPanel.Controls.Add(this.label6);
            this.baseBodyPanel.Controls.Add(this.label5);
            this.baseBodyPanel.Controls.Add(this.lblColSpace);
            this.baseBodyPanel.Controls.Add(this.lblRowSpace);
            this.baseBodyPanel.Controls.Add(this.lblColCount);
            this.baseBodyPanel.Controls.Add(this.lblRowCount);
            this.baseBodyPanel.Controls.Add(this.label2);
            this.baseBodyPanel.Controls.Add(this.cbLabelModel);
            this.baseBodyPanel.Controls.Add(this.lblLabelModel);
            this.baseBodyPanel.Controls.Add(this.label4);
            this.baseBodyPanel.Controls.Add(this.cbPrintName);
            this.baseBodyPanel.Controls.Add(this.lblPrintName);
            this.baseBodyPanel.Controls.Add(this.label1);
            this.baseBodyPanel.Controls.Add(this.btnLabel);
            this.baseBodyPanel.Controls.Add(this.btnPriceTag);
            this.baseBodyPanel.Location = new System.Drawing.Point(1, 59);
            this.baseBodyPanel.Size = new System.Drawing.Size(491, 538);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Location = new System.Drawing.Point(391, 0);
            this.buttonsPanel.Size = new System.Drawing.Size(100, 58);
            // 
            // btnPriceTag
            // 
            this.btnPriceTag.ArcAnchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnPriceTag.BackColor = System.Drawing.Color.FromArgb(109, 170, 250);
            this.btnPriceTag.BorderColor = System.Drawing.Color.FromArgb(109, 170, 250);
            this.btnPriceTag.CornerTip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
            this.btnPriceTag.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPriceTag.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnPriceTag.CornerTip.Height = 20;
            this.btnPriceTag.CornerTip.MinValue = 99;
            this.btnPriceTag.CornerTip.OffsetY = 0;
            this.btnPriceTag.CornerTip.OffseX = 0;
            this.btnPriceTag.CornerTip.Value = 0;
            this.btnPriceTag.CornerTip.Width = 25;
            this.btnPriceTag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPriceTag.DisabledBackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.btnPriceTag.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnPriceTag.DisableForeColor = System.Drawing.SystemColors.GrayText;
            this.btnPriceTag.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriceTag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriceTag.FocusBackColor = System.Drawing.Color.FromArgb(109, 170, 250);
            this.btnPriceTag.FocusBorderColor = System.Drawing.Color.Empty;
            this.btnPriceTag.FocusForeColor = System.Drawing.Color.White;
            this.btnPriceTag.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.btnPriceTag.Location = new System.Drawing.Point(98, 16);
            this.btnPriceTag.MouseOverBackColor = System.Drawing.Color.FromArgb(109, 170, 250);
            this.btnPriceTag.MouseOverBorderColor = System.Drawing.Color.Empty;
            this.btnPriceTag.MouseOverForeColor = System.Drawing.Color.White;
            this.btnPriceTag.Name = "btnPriceTag";
            this.btnPriceTag.Radius = 0;
            this.btnPriceTag.Size = new System.Drawing.Size(155, 37);
            this.btnPriceTag.TabIndex = 4;
            this.btnPriceTag.Text = "标价签";
            this.btnPriceTag.TextOffsetX = 0;
            this.btnPriceTag.TextOffsetY = 0;
            this.btnPriceTag.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.btnPriceTag.Tip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
            this.btnPriceTag.Tip.Count = 0;
            this.btnPriceTag.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPriceTag.Tip.ForeColor = System.Drawing.Color.White;
            this.btnPriceTag.Tip.OffsetY = 0;
            this.btnPriceTag.Tip.OffseX = 0;
            this.btnPriceTag.Tip.Radius = 8;
            this.btnPriceTag.UseVisualStyleBackColor = false;
            this.btnPriceTag.Click += new System.EventHandler(this.btnPriceTag_Click);
            // 
            // btnLabel
            // 
            this.btnLabel.ArcAnchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnLabel.BorderColor = System.Drawing.Color.FromArgb(109, 170, 250);
            this.btnLabel.CornerTip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
            this.btnLabel.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnLabel.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnLabel.CornerTip.Height = 20;
            this.btnLabel.CornerTip.MinValue = 99;
            this.btnLabel.CornerTip.OffsetY = 0;
            this.btnLabel.CornerTip.OffseX = 0;
            this.btnLabel.CornerTip.Value = 0;
            this.btnLabel.CornerTip.Width = 25;
            this.btnLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLabel.DisabledBackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.btnLabel.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnLabel.DisableForeColor = System.Drawing.SystemColors.GrayText;
            this.btnLabel.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLabel.FocusBackColor = System.Drawing.Color.FromArgb(109, 170, 250);
            this.btnLabel.FocusBorderColor = System.Drawing.Color.Empty;
            this.btnLabel.FocusForeColor = System.Drawing.Color.White;
            this.btnLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.btnLabel.Location = new System.Drawing.Point(252, 16);
            this.btnLabel.MouseOverBackColor = System.Drawing.Color.FromArgb(109, 170, 250);
            this.btnLabel.MouseOverBorderColor = System.Drawing.Color.Empty;
            this.btnLabel.MouseOverForeColor = System.Drawing.Color.White;
            this.btnLabel.Name = "btnLabel";
            this.btnLabel.Radius = 0;
            this.btnLabel.Size = new System.Drawing.Size(155, 37);
            this.btnLabel.TabIndex = 5;
            this.btnLabel.Text = "条码价签";
            this.btnLabel.TextOffsetX = 0;
            this.btnLabel.TextOffsetY = 0;
            this.btnLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.btnLabel.Tip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
            this.btnLabel.Tip.Count = 0;
            this.btnLabel.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnLabel.Tip.ForeColor = System.Drawing.Color.White;
            this.btnLabel.Tip.OffsetY = 0;
            this.btnLabel.Tip.OffseX = 0;
            this.btnLabel.Tip.Radius = 8;
            this.btnLabel.UseVisualStyleBackColor = true;
            this.btnLabel.Click += new System.EventHandler(this.btnLabel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(32, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 27);
            this.label1.TabIndex = 6;
            this.label1.Text = "选择打印机";
            // 
            // lblPrintName
            // 
            this.lblPrintName.AutoSize = true;
            this.lblPrintName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblPrintName.Location = new System.Drawing.Point(33, 116);
            this.lblPrintName.Name = "lblPrintName";
            this.lblPrintName.Size = new System.Drawing.Size(90, 21);
            this.lblPrintName.TabIndex = 7;
            this.lblPrintName.Text = "选择打印机";
            // 
            // cbPrintName
            // 
            this.cbPrintName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbPrintName.FormattingEnabled = true;
            this.cbPrintName.Location = new System.Drawing.Point(145, 113);
            this.cbPrintName.Name = "cbPrintName";
            this.cbPrintName.Size = new System.Drawing.Size(305, 29);
            this.cbPrintName.TabIndex = 8;
            // 
            // lblLabelModel
            // 
            this.lblLabelModel.AutoSize = true;
            this.lblLabelModel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblLabelModel.Location = new System.Drawing.Point(33, 207);
            this.lblLabelModel.Name = "lblLabelModel";
            this.lblLabelModel.Size = new System.Drawing.Size(106, 21);
            this.lblLabelModel.TabIndex = 10;
            this.lblLabelModel.Text = "货架标签模板";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(32, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 27);
            this.label4.TabIndex = 9;
            this.label4.Text = "默认模板设置";
            // 
            // cbLabelModel
            // 
            this.cbLabelModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabelModel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbLabelModel.FormattingEnabled = true;
            this.cbLabelModel.Location = new System.Drawing.Point(145, 204);
            this.cbLabelModel.Name = "cbLabelModel";
            this.cbLabelModel.Size = new System.Drawing.Size(305, 29);
            this.cbLabelModel.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(32, 257);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 27);
            this.label2.TabIndex = 12;
            this.label2.Text = "标签纸张设置";
            // 
            // lblRowCount
            // 
            this.lblRowCount.AutoSize = true;
            this.lblRowCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblRowCount.Location = new System.Drawing.Point(33, 303);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(42, 21);
            this.lblRowCount.TabIndex = 13;
            this.lblRowCount.Text = "行数";
            // 
            // lblColCount
            // 
            this.lblColCount.AutoSize = true;
            this.lblColCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblColCount.Location = new System.Drawing.Point(255, 303);
            this.lblColCount.Name = "lblColCount";
            this.lblColCount.Size = new System.Drawing.Size(42, 21);
            this.lblColCount.TabIndex = 15;
            this.lblColCount.Text = "列数";
            // 
            // lblRowSpace
            // 
            this.lblRowSpace.AutoSize = true;
            this.lblRowSpace.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblRowSpace.Location = new System.Drawing.Point(33, 353);
            this.lblRowSpace.Name = "lblRowSpace";
            this.lblRowSpace.Size = new System.Drawing.Size(42, 21);
            this.lblRowSpace.TabIndex = 17;
            this.lblRowSpace.Text = "行距";
            // 
            // lblColSpace
            // 
            this.lblColSpace.AutoSize = true;
            this.lblColSpace.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblColSpace.Location = new System.Drawing.Point(255, 353);
            this.lblColSpace.Name = "lblColSpace";
            this.lblColSpace.Size = new System.Drawing.Size(42, 21);
            this.lblColSpace.TabIndex = 19;
            this.lblColSpace.Text = "列距";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(110, 171, 253);
            this.label5.Location = new System.Drawing.Point(183, 355);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 20);
            this.label5.TabIndex = 21;
            this.label5.Text = "mm";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(110, 171, 253);
            this.label6.Location = new System.Drawing.Point(405, 355);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 20);
            this.label6.TabIndex = 22;
            this.label6.Text = "mm";
            // 
            // btnSave
            // 
            this.btnSave.ArcAnchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(12, 114, 248);
            this.btnSave.BorderColor = System.Drawing.Color.Silver;
            this.btnSave.CornerTip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
            this.btnSave.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnSave.CornerTip.Height = 20;
            this.btnSave.CornerTip.MinValue = 99;
            this.btnSave.CornerTip.OffsetY = 0;
            this.btnSave.CornerTip.OffseX = 0;
            this.btnSave.CornerTip.Value = 0;
            this.btnSave.CornerTip.Width = 25;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.btnSave.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnSave.DisableForeColor = System.Drawing.SystemColors.GrayText;
            this.btnSave.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.FocusBackColor = System.Drawing.Color.FromArgb(12, 114, 248);
            this.btnSave.FocusBorderColor = System.Drawing.Color.Empty;
            this.btnSave.FocusForeColor = System.Drawing.Color.White;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.IgnoreFocused = false;
            this.btnSave.IgnoreMouseOver = true;
            this.btnSave.IgnoreMouseOverOffset = false;
            this.btnSave.Image = null;
            this.btnSave.ImageGrayLevelWhenDisable = 60;
            this.btnSave.ImageOffsetX = 0;
            this.btnSave.ImageOffsetY = 0;
            this.btnSave.IsAloneLayoutImage = false;
            this.btnSave.IsCallMouseDownWhenEnter = true;
            this.btnSave.IsHideVriticalBorder = false;
            this.btnSave.IsIgnoreBrushBorder = false;
            this.btnSave.IsIgnoreEnter = false;
            this.btnSave.IsProcessImageWhenDisable = true;
            this.btnSave.IsProcessTransparentBackground = true;
            this.btnSave.IsShowTip = false;
            this.btnSave.Location = new System.Drawing.Point(180, 453);
            this.btnSave.MouseOverBackColor = System.Drawing.Color.FromArgb(22, 155, 213);
            this.btnSave.MouseOverBorderColor = System.Drawing.Color.Empty;
            this.btnSave.MouseOverForeColor = System.Drawing.Color.White;
            this.btnSave.Name = "btnSave";
            this.btnSave.Radius = 8;
            this.btnSave.Size = new System.Drawing.Size(151, 47);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "保存设置";
            this.btnSave.TextOffsetX = 0;
            this.btnSave.TextOffsetY = 0;
            this.btnSave.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.btnSave.Tip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
            this.btnSave.Tip.Count = 0;
            this.btnSave.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSave.Tip.ForeColor = System.Drawing.Color.White;
            this.btnSave.Tip.OffsetY = 0;
            this.btnSave.Tip.OffseX = 0;
            this.btnSave.Tip.Radius = 8;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRowCount
            // 
            this.txtRowCount.BackColor = System.Drawing.Color.White;
            this.txtRowCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRowCount.Location = new System.Drawing.Point(87, 301);
            this.txtRowCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtRowCount.Name = "txtRowCount";
            this.txtRowCount.Size = new System.Drawing.Size(90, 29);
            this.txtRowCount.TabIndex = 26;
            this.txtRowCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtColCount
            // 
            this.txtColCount.BackColor = System.Drawing.Color.White;
            this.txtColCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtColCount.Location = new System.Drawing.Point(309, 301);
            this.txtColCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColCount.Name = "txtColCount";
            this.txtColCount.Size = new System.Drawing.Size(90, 29);
            this.txtColCount.TabIndex = 27;
            this.txtColCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtRowSpace
            // 
            this.txtRowSpace.BackColor = System.Drawing.Color.White;
            this.txtRowSpace.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRowSpace.Location = new System.Drawing.Point(87, 351);
            this.txtRowSpace.Name = "txtRowSpace";
            this.txtRowSpace.Size = new System.Drawing.Size(90, 29);
            this.txtRowSpace.TabIndex = 28;
            this.txtRowSpace.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // txtColSpace
            // 
            this.txtColSpace.BackColor = System.Drawing.Color.White;
            this.txtColSpace.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtColSpace.Location = new System.Drawing.Point(309, 351);
            this.txtColSpace.Name = "txtColSpace";
            this.txtColSpace.Size = new System.Drawing.Size(90, 29);
            this.txtColSpace.TabIndex = 29;
            this.txtColSpace.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lblBack
            // 
            this.lblBack.AutoSize = true;
            this.lblBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBack.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblBack.ForeColor = System.Drawing.Color.FromArgb(12, 114, 248);
            this.lblBack.Location = new System.Drawing.Point(361, 465);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(46, 24);
            this.lblBack.TabIndex = 30;
            this.lblBack.Text = "返回";
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // FrmPrintSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(493, 598);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IsCustomBackground = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrintSetting";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "打印机设置";
            this.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.TitleForeColor = System.Drawing.Color.White;
            this.TitleHeight = 58;
            this.Load += new System.EventHandler(this.FrmPrintSetting_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmPrintSetting_KeyUp);
            this.baseHeadPanel.ResumeLayout(false);
            this.baseBodyPanel.ResumeLayout(false);
            this.baseBodyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColSpace)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.WinControls.Default.Buttons.ButtonEx btnLabel;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnPriceTag;
        private System.Windows.Forms.Label lblPrintName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblLabelModel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbPrintName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbLabelModel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblColSpace;
        private System.Windows.Forms.Label lblRowSpace;
        private System.Windows.Forms.Label lblColCount;
        private System.Windows.Forms.Label lblRowCount;
        private System.Windows.Forms.Label label6;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnSave;
        private System.Windows.Forms.NumericUpDown txtColSpace;
        private System.Windows.Forms.NumericUpDown txtRowSpace;
        private System.Windows.Forms.NumericUpDown txtColCount;
        private System.Windows.Forms.NumericUpDown txtRowCount;
        private System.Windows.Forms.Label lblBack;
    }
}
