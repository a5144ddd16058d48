namespace WinModules.LabelBuilder.FrmElectronicSetting
{
    partial class FrmElectronicSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.TextBox txtCustomerCode;
        private System.Windows.Forms.Label lblCustomerCode;
        private System.Windows.Forms.TextBox txtStoreCode;
        private System.Windows.Forms.Label lblStoreCode;
        private System.Windows.Forms.Label lblBack;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnSave;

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
            this.lblUrl = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.txtCustomerCode = new System.Windows.Forms.TextBox();
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.txtStoreCode = new System.Windows.Forms.TextBox();
            this.lblStoreCode = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.btnSave = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.baseHeadPanel.SuspendLayout();
            this.baseBodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseHeadPanel
            // 
            this.baseHeadPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(106)))), ((int)(((byte)(154)))));
            this.baseHeadPanel.Location = new System.Drawing.Point(1, 1);
            this.baseHeadPanel.Size = new System.Drawing.Size(476, 58);
            // 
            // baseBodyPanel
            // 
            this.baseBodyPanel.Controls.Add(this.lblBack);
            this.baseBodyPanel.Controls.Add(this.btnSave);
            this.baseBodyPanel.Controls.Add(this.txtStoreCode);
            this.baseBodyPanel.Controls.Add(this.lblStoreCode);
            this.baseBodyPanel.Controls.Add(this.txtCustomerCode);
            this.baseBodyPanel.Controls.Add(this.lblCustomerCode);
            this.baseBodyPanel.Controls.Add(this.txtUrl);
            this.baseBodyPanel.Controls.Add(this.lblUrl);
            this.baseBodyPanel.Location = new System.Drawing.Point(1, 59);
            this.baseBodyPanel.Size = new System.Drawing.Size(476, 276);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.IsOnlyShowCloseButton = true;
            this.buttonsPanel.Location = new System.Drawing.Point(366, 0);
            this.buttonsPanel.Size = new System.Drawing.Size(110, 58);
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblUrl.Location = new System.Drawing.Point(57, 40);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(74, 21);
            this.lblUrl.TabIndex = 14;
            this.lblUrl.Text = "链接地址";
            // 
            // txtUrl
            // 
            this.txtUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUrl.Location = new System.Drawing.Point(137, 37);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(274, 29);
            this.txtUrl.TabIndex = 15;
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCustomerCode.Location = new System.Drawing.Point(137, 88);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new System.Drawing.Size(274, 29);
            this.txtCustomerCode.TabIndex = 17;
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.AutoSize = true;
            this.lblCustomerCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCustomerCode.Location = new System.Drawing.Point(59, 91);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new System.Drawing.Size(68, 21);
            this.lblCustomerCode.TabIndex = 16;
            this.lblCustomerCode.Text = "商 户 号";
            // 
            // txtStoreCode
            // 
            this.txtStoreCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStoreCode.Location = new System.Drawing.Point(137, 143);
            this.txtStoreCode.Name = "txtStoreCode";
            this.txtStoreCode.Size = new System.Drawing.Size(274, 29);
            this.txtStoreCode.TabIndex = 19;
            // 
            // lblStoreCode
            // 
            this.lblStoreCode.AutoSize = true;
            this.lblStoreCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblStoreCode.Location = new System.Drawing.Point(57, 146);
            this.lblStoreCode.Name = "lblStoreCode";
            this.lblStoreCode.Size = new System.Drawing.Size(74, 21);
            this.lblStoreCode.TabIndex = 18;
            this.lblStoreCode.Text = "门店编号";
            // 
            // lblBack
            // 
            this.lblBack.AutoSize = true;
            this.lblBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBack.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(114)))), ((int)(((byte)(248)))));
            this.lblBack.Location = new System.Drawing.Point(338, 221);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(46, 24);
            this.lblBack.TabIndex = 32;
            this.lblBack.Text = "返回";
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // btnSave
            // 
            this.btnSave.ArcAnchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(114)))), ((int)(((byte)(248)))));
            this.btnSave.BorderColor = System.Drawing.Color.Silver;
            this.btnSave.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnSave.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnSave.CornerTip.Height = 20;
            this.btnSave.CornerTip.MinValue = 99;
            this.btnSave.CornerTip.OffsetY = 0;
            this.btnSave.CornerTip.OffseX = 0;
            this.btnSave.CornerTip.Value = 0;
            this.btnSave.CornerTip.Width = 25;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.btnSave.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnSave.DisableForeColor = System.Drawing.SystemColors.GrayText;
            this.btnSave.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(114)))), ((int)(((byte)(248)))));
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
            this.btnSave.Location = new System.Drawing.Point(157, 209);
            this.btnSave.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            this.btnSave.MouseOverBorderColor = System.Drawing.Color.Empty;
            this.btnSave.MouseOverForeColor = System.Drawing.Color.White;
            this.btnSave.Name = "btnSave";
            this.btnSave.Radius = 8;
            this.btnSave.Size = new System.Drawing.Size(151, 47);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "保存设置";
            this.btnSave.TextOffsetX = 0;
            this.btnSave.TextOffsetY = 0;
            this.btnSave.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.btnSave.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnSave.Tip.Count = 0;
            this.btnSave.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSave.Tip.ForeColor = System.Drawing.Color.White;
            this.btnSave.Tip.OffsetY = 0;
            this.btnSave.Tip.OffseX = 0;
            this.btnSave.Tip.Radius = 8;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmElectronicSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 336);
            this.IsCustomBackground = true;
            this.IsOnlyShowCloseButton = true;
            this.KeyPreview = true;
            this.Name = "FrmElectronicSetting";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "电子价签设置";
            this.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.TitleForeColor = System.Drawing.Color.White;
            this.TitleHeight = 58;
            this.Load += new System.EventHandler(this.FrmElectronicSetting_Load);
            this.baseHeadPanel.ResumeLayout(false);
            this.baseBodyPanel.ResumeLayout(false);
            this.baseBodyPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
