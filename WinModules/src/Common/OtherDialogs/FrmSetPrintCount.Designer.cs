namespace WinModules.Common.OtherDialogs
{
    partial class FrmSetPrintCount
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
            this.btnConfirm = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnCancel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.txtAmount = new Microsoft.WinControls.Default.TextBoxUC();
            this.label1 = new System.Windows.Forms.Label();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.BorderColor = System.Drawing.Color.Empty;
            this.contentPanel.Controls.Add(this.btnConfirm);
            this.contentPanel.Controls.Add(this.btnCancel);
            this.contentPanel.Controls.Add(this.txtAmount);
            this.contentPanel.Controls.Add(this.label1);
            this.contentPanel.Size = new System.Drawing.Size(433, 258);
            this.contentPanel.Controls.SetChildIndex(this.label1, 0);
            this.contentPanel.Controls.SetChildIndex(this.txtAmount, 0);
            this.contentPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.contentPanel.Controls.SetChildIndex(this.btnConfirm, 0);
            // 
            // btnConfirm
            // 
            this.btnConfirm.ArcAnchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnConfirm.BorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.btnConfirm.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.DisableForeColor = System.Drawing.Color.DarkGray;
            this.btnConfirm.FocusBackColor = System.Drawing.SystemColors.Control;
            this.btnConfirm.FocusBorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.FocusForeColor = System.Drawing.SystemColors.ControlText;
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConfirm.IgnoreFocused = true;
            this.btnConfirm.IgnoreMouseOver = false;
            this.btnConfirm.ImageGrayLevelWhenDisable = 100;
            this.btnConfirm.ImageOffsetX = 0;
            this.btnConfirm.ImageOffsetY = 0;
            this.btnConfirm.IsProcessImageWhenDisable = true;
            this.btnConfirm.IsProcessTransparentBackground = true;
            this.btnConfirm.Location = new System.Drawing.Point(188, 148);
            this.btnConfirm.MouseOverBackColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnConfirm.MouseOverBorderColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnConfirm.MouseOverForeColor = System.Drawing.Color.White;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 8;
            this.btnConfirm.Size = new System.Drawing.Size(85, 35);
            this.btnConfirm.TabIndex = 26;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.TextOffsetX = 0;
            this.btnConfirm.TextOffsetY = 0;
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
            this.btnCancel.ArcAnchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.BorderColor = System.Drawing.Color.Silver;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnCancel.DisableForeColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FocusBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FocusBorderColor = System.Drawing.Color.Silver;
            this.btnCancel.FocusForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.IgnoreFocused = true;
            this.btnCancel.IgnoreMouseOver = false;
            this.btnCancel.ImageGrayLevelWhenDisable = 100;
            this.btnCancel.ImageOffsetX = 0;
            this.btnCancel.ImageOffsetY = 0;
            this.btnCancel.IsProcessImageWhenDisable = true;
            this.btnCancel.IsProcessTransparentBackground = true;
            this.btnCancel.Location = new System.Drawing.Point(286, 148);
            this.btnCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.MouseOverBorderColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.MouseOverForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 8;
            this.btnCancel.Size = new System.Drawing.Size(85, 35);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextOffsetX = 0;
            this.btnCancel.TextOffsetY = 0;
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
            // txtAmount
            // 
            this.txtAmount.BorderColor = System.Drawing.Color.Silver;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAmount.IsOnlyInputNumeric = true;
            this.txtAmount.Location = new System.Drawing.Point(46, 94);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.txtAmount.Radius = 16;
            this.txtAmount.Size = new System.Drawing.Size(331, 37);
            this.txtAmount.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(48, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 21);
            this.label1.TabIndex = 23;
            this.label1.Text = "请输入打印份数：";
            // 
            // FrmSetPrintCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(435, 260);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetPrintCount";
            this.Text = "批量输入打印份数";
            this.Load += new System.EventHandler(this.frm_load);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private Microsoft.WinControls.Default.Buttons.ButtonEx btnConfirm;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnCancel;
        private Microsoft.WinControls.Default.TextBoxUC txtAmount;
        private System.Windows.Forms.Label label1;
    }
}
