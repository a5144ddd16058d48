using System;
using System.Windows.Forms;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Default.Buttons;

namespace WinModules.Common.OtherDialogs
{
    /// <summary>
    /// 关闭窗口前的确认：确定返回 OK，取消返回 Cancel
    /// </summary>
    public class FrmCloseTips : FlatMaskBase
    {
        private System.ComponentModel.IContainer components = null;

        public FrmCloseTips()
        {
            InitializeComponent();
        }

        private void buttons_click(object sender, EventArgs e)
        {
            switch ((sender as Button).Name)
            {
                case "btnConfirm":
                    this.DialogResult = DialogResult.OK;
                    break;
                case "btnCancel":
                    this.DialogResult = DialogResult.Cancel;
                    break;
            }
        }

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
            this.lblPrompt = new System.Windows.Forms.Label();
            this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnConfirm = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnCancel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.contentPanel.SuspendLayout();
            this.tblBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.BorderColor = System.Drawing.Color.Empty;
            this.contentPanel.Controls.Add(this.tblBottom);
            this.contentPanel.Controls.Add(this.lblPrompt);
            this.contentPanel.Size = new System.Drawing.Size(473, 238);
            this.contentPanel.Controls.SetChildIndex(this.lblPrompt, 0);
            this.contentPanel.Controls.SetChildIndex(this.tblBottom, 0);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrompt.Location = new System.Drawing.Point(23, 47);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(431, 80);
            this.lblPrompt.TabIndex = 78;
            this.lblPrompt.Text = "确定要关闭窗口吗？";
            this.lblPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tblBottom
            // 
            this.tblBottom.ColumnCount = 2;
            this.tblBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblBottom.Controls.Add(this.btnConfirm, 0, 0);
            this.tblBottom.Controls.Add(this.btnCancel, 1, 0);
            this.tblBottom.Location = new System.Drawing.Point(40, 147);
            this.tblBottom.Name = "tblBottom";
            this.tblBottom.RowCount = 1;
            this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBottom.Size = new System.Drawing.Size(396, 60);
            this.tblBottom.TabIndex = 83;
            // 
            // btnConfirm
            // 
            this.btnConfirm.ArcAnchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.btnConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnConfirm.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.FocusBackColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnConfirm.FocusBorderColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnConfirm.FocusForeColor = System.Drawing.Color.White;
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConfirm.IgnoreFocused = false;
            this.btnConfirm.IgnoreMouseOver = true;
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
            this.btnConfirm.Location = new System.Drawing.Point(3, 3);
            this.btnConfirm.MouseOverBackColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnConfirm.MouseOverBorderColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnConfirm.MouseOverForeColor = System.Drawing.Color.White;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 8;
            this.btnConfirm.Size = new System.Drawing.Size(182, 54);
            this.btnConfirm.TabIndex = 19;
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
            this.btnCancel.ArcAnchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.FocusBackColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.FocusBorderColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.FocusForeColor = System.Drawing.Color.White;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.IgnoreFocused = false;
            this.btnCancel.IgnoreMouseOver = true;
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
            this.btnCancel.Location = new System.Drawing.Point(201, 3);
            this.btnCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.MouseOverBorderColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.MouseOverForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 8;
            this.btnCancel.Size = new System.Drawing.Size(182, 54);
            this.btnCancel.TabIndex = 20;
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
            // FrmCloseTips
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 240);
            this.IsShowCloseButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCloseTips";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统提示";
            this.contentPanel.ResumeLayout(false);
            this.tblBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblPrompt;
        private System.Windows.Forms.TableLayoutPanel tblBottom;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnConfirm;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnCancel;
    }
}
