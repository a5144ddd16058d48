namespace WinModules.LabelBuilder.PrintBrowser
{
    partial class ToolPanel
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.toolbar = new Microsoft.WinControls.Default.Toolbar.ToolbarEx();
            this.tbbSelectSetup = new System.Windows.Forms.ToolStripButton();
            this.tbbAddSetup = new System.Windows.Forms.ToolStripButton();
            this.tbbSaveSetup = new System.Windows.Forms.ToolStripButton();
            this.tbbExit = new System.Windows.Forms.ToolStripButton();
            this.toolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.AutoSize = false;
            this.toolbar.BackColor = System.Drawing.SystemColors.Control;
            this.toolbar.BottomBorderColor = System.Drawing.Color.Silver;
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolbar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolbar.IsClearTail = true;
            this.toolbar.IsDrawBottomLine = false;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbSelectSetup,
            this.tbbAddSetup,
            this.tbbSaveSetup,
            this.tbbExit});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolbar.Size = new System.Drawing.Size(934, 45);
            this.toolbar.TabIndex = 0;
            this.toolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolbar_itemClicked);
            // 
            // tbbSelectSetup
            // 
            this.tbbSelectSetup.Image = global::Microsoft.WinModules.Properties.Resources.open;
            this.tbbSelectSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbSelectSetup.Name = "tbbSelectSetup";
            this.tbbSelectSetup.Text = "选择设置";
            this.tbbSelectSetup.ToolTipText = "选择/维护打印设置";
            // 
            // tbbAddSetup
            // 
            this.tbbAddSetup.Image = global::Microsoft.WinModules.Properties.Resources.add;
            this.tbbAddSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbAddSetup.Name = "tbbAddSetup";
            this.tbbAddSetup.Text = "另存设置";
            this.tbbAddSetup.ToolTipText = "将当前设置保存为新的打印设置";
            // 
            // tbbSaveSetup
            // 
            this.tbbSaveSetup.Enabled = false;
            this.tbbSaveSetup.Image = global::Microsoft.WinModules.Properties.Resources.save;
            this.tbbSaveSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbSaveSetup.Name = "tbbSaveSetup";
            this.tbbSaveSetup.Text = "保存设置";
            this.tbbSaveSetup.ToolTipText = "保存对当前打印设置的修改";
            // 
            // tbbExit
            // 
            this.tbbExit.Image = global::Microsoft.WinModules.Properties.Resources.exit;
            this.tbbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbExit.Name = "tbbExit";
            this.tbbExit.Text = "关闭";
            // 
            // ToolPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolbar);
            this.Name = "ToolPanel";
            this.Size = new System.Drawing.Size(934, 45);
            this.toolbar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.WinControls.Default.Toolbar.ToolbarEx toolbar;
        private System.Windows.Forms.ToolStripButton tbbSelectSetup;
        private System.Windows.Forms.ToolStripButton tbbAddSetup;
        private System.Windows.Forms.ToolStripButton tbbSaveSetup;
        private System.Windows.Forms.ToolStripButton tbbExit;
    }
}
