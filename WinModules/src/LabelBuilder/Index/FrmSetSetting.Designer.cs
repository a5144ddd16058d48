namespace WinModules.LabelBuilder.Index
{
    using Microsoft.WinControls.Base;
    using Microsoft.WinControls.Default;
    using System.Windows.Forms;
    using System.Drawing;
    partial class FrmSetSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
		internal ToolPanel toolPanel;
        internal Navigator navigator;
        internal PrintList list;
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
            Microsoft.WinControls.Base.BorderParameters borderParameters1 = new Microsoft.WinControls.Base.BorderParameters();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIndex));
            this.bannerWork = new System.Windows.Forms.Panel();
            this.areaRight = new Microsoft.WinControls.Default.PanelEx();
            this.areaList = new Microsoft.WinControls.Default.PanelEx();
            this.status = new System.Windows.Forms.StatusStrip();
            this.sp1 = new System.Windows.Forms.Splitter();
            this.areaLeft = new Microsoft.WinControls.Default.PanelEx();
            this.bannerTop = new System.Windows.Forms.Panel();
            this.bannerTitle = new Microsoft.WinControls.Default.TitlePanel();
            this.lblTitle = new Microsoft.WinControls.Base.SysLabel();
            this.bannerWork.SuspendLayout();
            this.areaRight.SuspendLayout();
            this.bannerTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // bannerWork
            // 
            this.bannerWork.BackColor = System.Drawing.SystemColors.Control;
            this.bannerWork.Controls.Add(this.areaRight);
            this.bannerWork.Controls.Add(this.sp1);
            this.bannerWork.Controls.Add(this.areaLeft);
            this.bannerWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannerWork.Location = new System.Drawing.Point(1, 104);
            this.bannerWork.Name = "bannerWork";
            this.bannerWork.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.bannerWork.Size = new System.Drawing.Size(1022, 663);
            this.bannerWork.TabIndex = 1;
            // 
            // areaRight
            // 
            this.areaRight.ArcAnchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.areaRight.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.None;
            this.areaRight.ArrowHeight = 0;
            this.areaRight.ArrowOffset = 50;
            this.areaRight.ArrowWidth = 0;
            this.areaRight.BackColor = System.Drawing.Color.Silver;
            this.areaRight.BorderColor = System.Drawing.Color.Silver;
            this.areaRight.BottomBorderIndent = 0;
            this.areaRight.Controls.Add(this.areaList);
            this.areaRight.Controls.Add(this.status);
            this.areaRight.CustomBoderStyle = Microsoft.WinControls.Default.CustomBorderStyle.None;
            this.areaRight.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.areaRight.Location = new System.Drawing.Point(193, 5);
            this.areaRight.Name = "areaRight";
            this.areaRight.Padding = new System.Windows.Forms.Padding(1);
            this.areaRight.Radius = 0;
            this.areaRight.RightBorderIndent = 0;
            this.areaRight.ShadowColor = System.Drawing.Color.Empty;
            this.areaRight.ShadowDirection = Microsoft.WinControls.Default.ShadowDirection.None;
            this.areaRight.ShadowWidth = 0;
            this.areaRight.Size = new System.Drawing.Size(819, 648);
            this.areaRight.TabIndex = 2;
            // 
            // areaList
            // 
            this.areaList.ArcAnchor = System.Windows.Forms.AnchorStyles.None;
            this.areaList.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.None;
            this.areaList.ArrowHeight = 0;
            this.areaList.ArrowOffset = 50;
            this.areaList.ArrowWidth = 0;
            this.areaList.BackColor = System.Drawing.Color.White;
            this.areaList.BorderColor = System.Drawing.Color.White;
            this.areaList.BottomBorderIndent = 0;
            this.areaList.CustomBoderStyle = Microsoft.WinControls.Default.CustomBorderStyle.None;
            this.areaList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.areaList.HeaderBackColor = System.Drawing.Color.Empty;
            this.areaList.HeaderBottomLineColor = System.Drawing.Color.Empty;
            this.areaList.HeaderBottomLineOffsetWidth = 0;
            this.areaList.HeaderBottomLineOffsetX = 0;
            this.areaList.HeaderBottomLineOffsetY = 0;
            this.areaList.HeaderBottomLineVisible = false;
            this.areaList.HeaderHeight = 0;
            this.areaList.HeaderWidth = 0;
            this.areaList.IsHideBottomBorder = false;
            this.areaList.IsHideLeftBorder = false;
            this.areaList.IsHideRightBorder = false;
            this.areaList.IsHideTopBorder = false;
            this.areaList.IsIgnoreBorder = false;
            this.areaList.IsIgnoreFillHeaderBackColor = false;
            this.areaList.LeftBorderIndent = 0;
            this.areaList.Location = new System.Drawing.Point(1, 1);
            this.areaList.Name = "areaList";
            this.areaList.Radius = 0;
            this.areaList.RightBorderIndent = 0;
            this.areaList.ShadowColor = System.Drawing.Color.Empty;
            this.areaList.ShadowDirection = Microsoft.WinControls.Default.ShadowDirection.None;
            this.areaList.ShadowWidth = 0;
            this.areaList.Size = new System.Drawing.Size(817, 616);
            this.areaList.TabIndex = 3;
            // 
            // status
            // 
            this.status.AutoSize = false;
            this.status.BackColor = System.Drawing.SystemColors.Control;
            this.status.Location = new System.Drawing.Point(1, 617);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(817, 30);
            this.status.TabIndex = 4;
            // 
            // sp1
            // 
            this.sp1.Location = new System.Drawing.Point(190, 5);
            this.sp1.Name = "sp1";
            this.sp1.Size = new System.Drawing.Size(3, 648);
            this.sp1.TabIndex = 1;
            this.sp1.TabStop = false;
            // 
            // areaLeft
            // 
            this.areaLeft.ArcAnchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.areaLeft.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.None;
            this.areaLeft.ArrowHeight = 0;
            this.areaLeft.ArrowOffset = 50;
            this.areaLeft.ArrowWidth = 0;
            this.areaLeft.BackColor = System.Drawing.Color.White;
            this.areaLeft.BorderColor = System.Drawing.Color.Silver;
            this.areaLeft.BottomBorderIndent = 0;
            this.areaLeft.CustomBoderStyle = Microsoft.WinControls.Default.CustomBorderStyle.None;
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
            this.areaLeft.Location = new System.Drawing.Point(10, 5);
            this.areaLeft.Name = "areaLeft";
            this.areaLeft.Padding = new System.Windows.Forms.Padding(1, 1, 2, 2);
            this.areaLeft.Radius = 0;
            this.areaLeft.RightBorderIndent = 0;
            this.areaLeft.ShadowColor = System.Drawing.Color.Empty;
            this.areaLeft.ShadowDirection = Microsoft.WinControls.Default.ShadowDirection.None;
            this.areaLeft.ShadowWidth = 0;
            this.areaLeft.Size = new System.Drawing.Size(180, 648);
            this.areaLeft.TabIndex = 0;
            // 
            // bannerTop
            // 
            this.bannerTop.BackColor = System.Drawing.SystemColors.Control;
            this.bannerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerTop.Location = new System.Drawing.Point(1, 59);
            this.bannerTop.Margin = new System.Windows.Forms.Padding(0);
            this.bannerTop.Name = "bannerTop";
            this.bannerTop.Size = new System.Drawing.Size(1022, 45);
            this.bannerTop.TabIndex = 2;
            // 
            // bannerTitle
            // 
            this.bannerTitle.BackColor = System.Drawing.Color.White;
            this.bannerTitle.CloseButtonStyle = Microsoft.WinControls.Default.CloseButtonStyle.CloseOnly;
            this.bannerTitle.Controls.Add(this.lblTitle);
            this.bannerTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerTitle.Location = new System.Drawing.Point(1, 1);
            this.bannerTitle.Name = "bannerTitle";
            this.bannerTitle.Size = new System.Drawing.Size(1022, 58);
            this.bannerTitle.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            borderParameters1.BackColor = System.Drawing.Color.White;
            borderParameters1.Color = System.Drawing.Color.Silver;
            borderParameters1.Height = 0;
            borderParameters1.OffsetX = 0;
            borderParameters1.OffsetY = 0;
            borderParameters1.Radius = 8;
            borderParameters1.Visible = false;
            borderParameters1.Width = 0;
            this.lblTitle.BorderParameters = borderParameters1;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Format = null;
            this.lblTitle.Index = 0;
            this.lblTitle.IsCanMoveForm = true;
            this.lblTitle.Location = new System.Drawing.Point(296, 17);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(367, 29);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标签打印与管理";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // FrmIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.bannerWork);
            this.Controls.Add(this.bannerTop);
            this.Controls.Add(this.bannerTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmIndex";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "制作标签";
            this.bannerWork.ResumeLayout(false);
            this.areaRight.ResumeLayout(false);
            this.bannerTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel bannerWork;
        private System.Windows.Forms.Panel bannerTop;
        private System.Windows.Forms.Splitter sp1;
        private PanelEx areaRight;
        private PanelEx areaLeft;
        private TitlePanel bannerTitle;
        private SysLabel lblTitle;
        private PanelEx areaList;
        private StatusStrip status;

    }
}
