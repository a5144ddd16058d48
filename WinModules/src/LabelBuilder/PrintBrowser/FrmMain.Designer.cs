namespace WinModules.LabelBuilder.PrintBrowser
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
            this.bannerTop = new System.Windows.Forms.Panel();
            this.baseHeadPanel.SuspendLayout();
            this.baseBodyPanel.SuspendLayout();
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
            this.bannerWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannerWork.Location = new System.Drawing.Point(0, 45);
            this.bannerWork.Name = "bannerWork";
            this.bannerWork.Size = new System.Drawing.Size(1022, 663);
            this.bannerWork.TabIndex = 1;
            // 
            // bannerTop
            // 
            this.bannerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerTop.Location = new System.Drawing.Point(0, 0);
            this.bannerTop.Name = "bannerTop";
            this.bannerTop.Size = new System.Drawing.Size(1022, 45);
            this.bannerTop.TabIndex = 0;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印";
            this.TitleHeight = 58;
            this.Load += new System.EventHandler(this.frm_load);
            this.Shown += new System.EventHandler(this.frm_shown);
            this.baseHeadPanel.ResumeLayout(false);
            this.baseBodyPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel bannerWork;
        private System.Windows.Forms.Panel bannerTop;
    }
}
