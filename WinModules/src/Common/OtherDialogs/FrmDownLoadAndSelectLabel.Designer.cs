namespace WinModules.Common.OtherDialogs
{
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.WinControls.Default.Buttons;

    partial class FrmDownLoadAndSelectLabel
    {
        private System.ComponentModel.IContainer components = null;
        private ButtonEx btnDownLoad;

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
            this.btnDownLoad = new ButtonEx();
            this.lblTitle = new Label();
            this.listviewLabels = new ListView();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.BorderColor = Color.Empty;
            this.contentPanel.Controls.Add(this.listviewLabels);
            this.contentPanel.Controls.Add(this.lblTitle);
            this.contentPanel.Controls.Add(this.btnDownLoad);
            this.contentPanel.Size = new Size(764, 545);
            this.contentPanel.Controls.SetChildIndex(this.btnDownLoad, 0);
            this.contentPanel.Controls.SetChildIndex(this.lblTitle, 0);
            this.contentPanel.Controls.SetChildIndex(this.listviewLabels, 0);
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.ArcAnchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnDownLoad.BorderColor = Color.Silver;
            this.btnDownLoad.CornerTip.BackColor = Color.FromArgb(203, 72, 72);
            this.btnDownLoad.CornerTip.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this.btnDownLoad.CornerTip.ForeColor = Color.White;
            this.btnDownLoad.CornerTip.Height = 20;
            this.btnDownLoad.CornerTip.MinValue = 99;
            this.btnDownLoad.CornerTip.OffsetY = 0;
            this.btnDownLoad.CornerTip.OffseX = 0;
            this.btnDownLoad.CornerTip.Value = 0;
            this.btnDownLoad.CornerTip.Width = 25;
            this.btnDownLoad.Cursor = Cursors.Hand;
            this.btnDownLoad.DisabledBackColor = SystemColors.Control;
            this.btnDownLoad.DisabledBorderColor = Color.Silver;
            this.btnDownLoad.DisableForeColor = Color.DarkGray;
            this.btnDownLoad.FaltStyle = FlatStyle.Flat;
            this.btnDownLoad.FlatStyle = FlatStyle.Flat;
            this.btnDownLoad.FocusBackColor = SystemColors.Control;
            this.btnDownLoad.FocusBorderColor = Color.Silver;
            this.btnDownLoad.FocusForeColor = SystemColors.ControlText;
            this.btnDownLoad.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnDownLoad.IgnoreFocused = true;
            this.btnDownLoad.IgnoreMouseOver = false;
            this.btnDownLoad.IgnoreMouseOverOffset = false;
            this.btnDownLoad.Image = null;
            this.btnDownLoad.ImageGrayLevelWhenDisable = 100;
            this.btnDownLoad.ImageOffsetX = 0;
            this.btnDownLoad.ImageOffsetY = 0;
            this.btnDownLoad.IsAloneLayoutImage = false;
            this.btnDownLoad.IsCallMouseDownWhenEnter = true;
            this.btnDownLoad.IsHideVriticalBorder = false;
            this.btnDownLoad.IsIgnoreBrushBorder = false;
            this.btnDownLoad.IsIgnoreEnter = false;
            this.btnDownLoad.IsProcessImageWhenDisable = true;
            this.btnDownLoad.IsProcessTransparentBackground = true;
            this.btnDownLoad.IsShowTip = false;
            this.btnDownLoad.Location = new Point(12, 65);
            this.btnDownLoad.MouseOverBackColor = Color.FromArgb(108, 139, 211);
            this.btnDownLoad.MouseOverBorderColor = Color.FromArgb(108, 139, 211);
            this.btnDownLoad.MouseOverForeColor = Color.White;
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Radius = 8;
            this.btnDownLoad.Size = new Size(219, 53);
            this.btnDownLoad.TabIndex = 23;
            this.btnDownLoad.Text = "下载云端备份";
            this.btnDownLoad.TextOffsetX = 0;
            this.btnDownLoad.TextOffsetY = 0;
            this.btnDownLoad.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDownLoad.Tip.BackColor = Color.FromArgb(203, 72, 72);
            this.btnDownLoad.Tip.Count = 0;
            this.btnDownLoad.Tip.Font = new Font("微软雅黑", 9F);
            this.btnDownLoad.Tip.ForeColor = Color.White;
            this.btnDownLoad.Tip.OffsetY = 0;
            this.btnDownLoad.Tip.OffseX = 0;
            this.btnDownLoad.Tip.Radius = 8;
            this.btnDownLoad.UseVisualStyleBackColor = false;
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("微软雅黑", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new Point(299, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(162, 38);
            this.lblTitle.TabIndex = 24;
            this.lblTitle.Text = "请选择标签";
            // 
            // listviewLabels
            // 
            this.listviewLabels.Anchor = AnchorStyles.None;
            this.listviewLabels.Location = new Point(4, 129);
            this.listviewLabels.Name = "listviewLabels";
            this.listviewLabels.Size = new Size(756, 412);
            this.listviewLabels.TabIndex = 25;
            this.listviewLabels.UseCompatibleStateImageBehavior = false;
            // 
            // FrmDownLoadAndSelectLabel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 565);
            this.IsShowCloseButton = true;
            this.Name = "FrmDownLoadAndSelectLabel";
            this.Text = "FrmDownLoadAndSelectLabel";
            this.Load += new System.EventHandler(this.FrmDownLoadAndSelectLabel_Load);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
