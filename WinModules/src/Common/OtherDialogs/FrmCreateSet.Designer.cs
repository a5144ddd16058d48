namespace WinModules.Common.OtherDialogs
{
    partial class FrmCreateSet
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

        private void InitializeComponent()
        {
            this.lblInput = new System.Windows.Forms.Label();
            this.txtInput = new Microsoft.WinControls.Default.TextBoxUC();
            this.btnConfirm = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnCancel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblRequire = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.BorderColor = System.Drawing.Color.Empty;
            this.contentPanel.Controls.Add(this.label1);
            this.contentPanel.Controls.Add(this.lblNote);
            this.contentPanel.Controls.Add(this.lblRequire);
            this.contentPanel.Controls.Add(this.btnConfirm);
            this.contentPanel.Controls.Add(this.btnCancel);
            this.contentPanel.Controls.Add(this.txtInput);
            this.contentPanel.Controls.Add(this.lblInput);
            this.contentPanel.Size = new System.Drawing.Size(508, 311);
            this.contentPanel.Controls.SetChildIndex(this.lblInput, 0);
            this.contentPanel.Controls.SetChildIndex(this.txtInput, 0);
            this.contentPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.contentPanel.Controls.SetChildIndex(this.btnConfirm, 0);
            this.contentPanel.Controls.SetChildIndex(this.lblRequire, 0);
            this.contentPanel.Controls.SetChildIndex(this.lblNote, 0);
            this.contentPanel.Controls.SetChildIndex(this.label1, 0);
            // 
            // lblInput
            // 
            this.lblInput.AutoSize = true;
            this.lblInput.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInput.Location = new System.Drawing.Point(36, 44);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(154, 21);
            this.lblInput.TabIndex = 4;
            this.lblInput.Text = "请输入商品集名称：";
            // 
            // txtInput
            // 
            this.txtInput.BorderColor = System.Drawing.Color.Silver;
            this.txtInput.ClearButtonClickWidth = 40;
            this.txtInput.ClearButtonForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.txtInput.ClearButtonOffsetX = -12;
            this.txtInput.ClearButtonOffsetY = -1;
            this.txtInput.ClearButtonSize = 12;
            this.txtInput.CustomPadding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.txtInput.DecimalPlaces = 0;
            this.txtInput.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInput.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtInput.IsAutoModifyEmptyToZero = true;
            this.txtInput.IsInputOnlyInputChinese = false;
            this.txtInput.IsOnlyInputNumeric = false;
            this.txtInput.IsSelectTextWhenEnter = true;
            this.txtInput.IsShowClearButton = false;
            this.txtInput.IsShowZero = false;
            this.txtInput.IsTrimTailZero = false;
            this.txtInput.KeyBoardIcon = null;
            this.txtInput.Location = new System.Drawing.Point(35, 78);
            this.txtInput.Margin = new System.Windows.Forms.Padding(4);
            this.txtInput.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtInput.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtInput.Name = "txtInput";
            this.txtInput.Padding = new System.Windows.Forms.Padding(10, 8, 3, 8);
            this.txtInput.Radius = 16;
            this.txtInput.Size = new System.Drawing.Size(414, 37);
            this.txtInput.TabIndex = 8;
            this.txtInput.Tail = null;
            this.txtInput.TailOffsetX = 0;
            this.txtInput.TailOffsetY = 0;
            this.txtInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnConfirm
            // 
            this.btnConfirm.ArcAnchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnConfirm.BorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.CornerTip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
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
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.btnConfirm.Location = new System.Drawing.Point(234, 201);
            this.btnConfirm.MouseOverBackColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnConfirm.MouseOverBorderColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnConfirm.MouseOverForeColor = System.Drawing.Color.White;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 8;
            this.btnConfirm.Size = new System.Drawing.Size(100, 40);
            this.btnConfirm.TabIndex = 22;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.TextOffsetX = 0;
            this.btnConfirm.TextOffsetY = 0;
            this.btnConfirm.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnConfirm.Tip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
            this.btnConfirm.Tip.Count = 0;
            this.btnConfirm.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnConfirm.Tip.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.Tip.OffsetY = 0;
            this.btnConfirm.Tip.OffseX = 0;
            this.btnConfirm.Tip.Radius = 8;
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new System.EventHandler(this.buttons_click);
            // 
            // btnCancel
            // 
            this.btnCancel.ArcAnchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.BorderColor = System.Drawing.Color.Silver;
            this.btnCancel.CornerTip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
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
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.btnCancel.Location = new System.Drawing.Point(344, 201);
            this.btnCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.MouseOverBorderColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.MouseOverForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 8;
            this.btnCancel.Size = new System.Drawing.Size(100, 40);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextOffsetX = 0;
            this.btnCancel.TextOffsetY = 0;
            this.btnCancel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCancel.Tip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
            this.btnCancel.Tip.Count = 0;
            this.btnCancel.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.Tip.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Tip.OffsetY = 0;
            this.btnCancel.Tip.OffseX = 0;
            this.btnCancel.Tip.Radius = 8;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.buttons_click);
            // 
            // lblNote
            // 
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote.Location = new System.Drawing.Point(52, 128);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(416, 41);
            this.lblNote.TabIndex = 23;
            this.lblNote.Text = "提示：商品必须包含在【商品集】中，使用【商品集】是为了方便重复使用。";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRequire
            // 
            this.lblRequire.ForeColor = System.Drawing.Color.Red;
            this.lblRequire.Image = global::Microsoft.WinModules.Properties.Resources.warn;
            this.lblRequire.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRequire.Location = new System.Drawing.Point(32, 206);
            this.lblRequire.Name = "lblRequire";
            this.lblRequire.Size = new System.Drawing.Size(164, 25);
            this.lblRequire.TabIndex = 24;
            this.lblRequire.Text = "    注意：必须输入名称！";
            this.lblRequire.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRequire.Visible = false;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label1.Image = global::Microsoft.WinModules.Properties.Resources.tip;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(31, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 41);
            this.label1.TabIndex = 25;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmCreateSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 313);
            this.IsShowCloseButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCreateSet";
            this.Text = "商品集管理";
            this.Load += new System.EventHandler(this.frm_load);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private Microsoft.WinControls.Default.Buttons.ButtonEx btnConfirm;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnCancel;
        public System.Windows.Forms.Label lblInput;
        public System.Windows.Forms.Label lblNote;
        public Microsoft.WinControls.Default.TextBoxUC txtInput;
        private System.Windows.Forms.Label lblRequire;
        public System.Windows.Forms.Label label1;
    }
}
