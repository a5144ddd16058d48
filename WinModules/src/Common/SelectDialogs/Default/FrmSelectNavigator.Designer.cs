using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.WinControls;
using Microsoft.WinControls.Base;

namespace WinModules.Common.SelectDialogs.Default
{
    public partial class FrmSelectNavigator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel bannerWork;
        private System.Windows.Forms.Panel bannerToolbar;
        private System.Windows.Forms.ToolStripButton tbbConfirm;
        private System.Windows.Forms.ToolStripButton tbbExit;
        private Microsoft.WinControls.LineSpeator spLine;
        private System.Windows.Forms.ToolStripSeparator tbbSp1;
        private System.Windows.Forms.ToolStripButton tbbClearFilter;
        private System.Windows.Forms.Panel bannerFooter;
        private System.Windows.Forms.Label lblFooter;
        private System.Windows.Forms.ToolStrip toolbar;
    }
}
namespace WinModules.Common.SelectDialogs.Default
{
    partial class FrmSelectNavigator
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bannerWork = new System.Windows.Forms.Panel();
            this.bannerToolbar = new System.Windows.Forms.Panel();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.tbbClearFilter = new System.Windows.Forms.ToolStripButton();
            this.tbbSp1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbConfirm = new System.Windows.Forms.ToolStripButton();
            this.tbbExit = new System.Windows.Forms.ToolStripButton();
            this.spLine = new Microsoft.WinControls.LineSpeator();
            this.bannerFooter = new System.Windows.Forms.Panel();
            this.lblFooter = new System.Windows.Forms.Label();
            this.baseHeadPanel.SuspendLayout();
            this.bannerToolbar.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.bannerFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseHeadPanel
            // 
            this.baseHeadPanel.Location = new System.Drawing.Point(1, 1);
            this.baseHeadPanel.Size = new System.Drawing.Size(749, 35);
            // 
            // baseBodyPanel
            // 
            this.baseBodyPanel.Location = new System.Drawing.Point(1, 36);
            this.baseBodyPanel.Size = new System.Drawing.Size(749, 443);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Location = new System.Drawing.Point(649, 0);
            // 
            // bannerWork
            // 
            this.bannerWork.BackColor = System.Drawing.SystemColors.Control;
            this.bannerWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannerWork.Location = new System.Drawing.Point(1, 65);
            this.bannerWork.Name = "bannerWork";
            this.bannerWork.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.bannerWork.Size = new System.Drawing.Size(749, 392);
            this.bannerWork.TabIndex = 1;
            // 
            // bannerToolbar
            // 
            this.bannerToolbar.BackColor = System.Drawing.SystemColors.Control;
            this.bannerToolbar.Controls.Add(this.toolbar);
            this.bannerToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerToolbar.Location = new System.Drawing.Point(1, 36);
            this.bannerToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.bannerToolbar.Name = "bannerToolbar";
            this.bannerToolbar.Size = new System.Drawing.Size(749, 29);
            this.bannerToolbar.TabIndex = 2;
            // 
            // toolbar
            // 
            this.toolbar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toolbar.AutoSize = false;
            this.toolbar.BackColor = System.Drawing.Color.Transparent;
            this.toolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.toolbar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolbar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbClearFilter,
            this.tbbSp1,
            this.tbbConfirm,
            this.tbbExit});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolbar.Size = new System.Drawing.Size(751, 28);
            this.toolbar.TabIndex = 1;
            this.toolbar.Text = "toolStrip1";
            this.toolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolbar_itemClicked);
            // 
            // tbbClearFilter
            // 
            this.tbbClearFilter.Image = global::Microsoft.WinModules.Properties.Resources.clear;
            this.tbbClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbClearFilter.Name = "tbbClearFilter";
            this.tbbClearFilter.Size = new System.Drawing.Size(97, 25);
            this.tbbClearFilter.Text = "清除筛选条件";
            // 
            // tbbSp1
            // 
            this.tbbSp1.Name = "tbbSp1";
            this.tbbSp1.Size = new System.Drawing.Size(6, 28);
            // 
            // tbbConfirm
            // 
            this.tbbConfirm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbbConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbConfirm.Image = global::Microsoft.WinModules.Properties.Resources.confirm;
            this.tbbConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbConfirm.Name = "tbbConfirm";
            this.tbbConfirm.Size = new System.Drawing.Size(49, 25);
            this.tbbConfirm.Text = "确定";
            // 
            // tbbExit
            // 
            this.tbbExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tbbExit.Image = global::Microsoft.WinModules.Properties.Resources.exit;
            this.tbbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbExit.Name = "tbbExit";
            this.tbbExit.Size = new System.Drawing.Size(49, 25);
            this.tbbExit.Text = "返回";
            // 
            // spLine
            // 
            this.spLine.Direction = Microsoft.WinControls.SplitLineDirection.Horiz;
            this.spLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.spLine.LineColorA = System.Drawing.SystemColors.Control;
            this.spLine.LineColorB = System.Drawing.Color.Gainsboro;
            this.spLine.LinePattern = null;
            this.spLine.Location = new System.Drawing.Point(0, 0);
            this.spLine.Name = "spLine";
            this.spLine.OffsetLength = 0;
            this.spLine.ShadowColor = System.Drawing.Color.Empty;
            this.spLine.ShadowType = Microsoft.WinControls.SplitShadowType.None;
            this.spLine.ShadowWidth = 0;
            this.spLine.Size = new System.Drawing.Size(950, 2);
            this.spLine.TabIndex = 3;
            // 
            // bannerFooter
            // 
            this.bannerFooter.BackColor = System.Drawing.SystemColors.Control;
            this.bannerFooter.Controls.Add(this.lblFooter);
            this.bannerFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bannerFooter.Location = new System.Drawing.Point(1, 457);
            this.bannerFooter.Name = "bannerFooter";
            this.bannerFooter.Size = new System.Drawing.Size(749, 22);
            this.bannerFooter.TabIndex = 3;
            // 
            // lblFooter
            // 
            this.lblFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFooter.Location = new System.Drawing.Point(0, 0);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblFooter.Size = new System.Drawing.Size(749, 22);
            this.lblFooter.TabIndex = 0;
            // 
            // FrmSelectNavigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(751, 480);
            this.Controls.Add(this.bannerWork);
            this.Controls.Add(this.bannerFooter);
            this.Controls.Add(this.bannerToolbar);
            this.Name = "FrmSelectNavigator";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.Text = "选择商品（从档案)";
            this.Controls.SetChildIndex(this.baseHeadPanel, 0);
            this.Controls.SetChildIndex(this.baseBodyPanel, 0);
            this.Controls.SetChildIndex(this.bannerToolbar, 0);
            this.Controls.SetChildIndex(this.bannerFooter, 0);
            this.Controls.SetChildIndex(this.bannerWork, 0);
            this.baseHeadPanel.ResumeLayout(false);
            this.bannerToolbar.ResumeLayout(false);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.bannerFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }

}
