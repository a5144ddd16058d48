namespace WinModules.LabelBuilder.LabelManage
{
    partial class LabelDownloadControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.linkDownload = new System.Windows.Forms.LinkLabel();
            this.ttLabel = new System.Windows.Forms.ToolTip(this.components);
            this.linkPreview = new System.Windows.Forms.LinkLabel();
            this.picLabel = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(14, 136);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(198, 25);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "价格标签";
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Font = new System.Drawing.Font("宋体", 10F);
            this.lblSize.Location = new System.Drawing.Point(16, 166);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(98, 14);
            this.lblSize.TabIndex = 1;
            this.lblSize.Text = "宽40mm*高30mm";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("宋体", 10F);
            this.lblDate.Location = new System.Drawing.Point(16, 191);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(77, 14);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "2021-01-01";
            // 
            // linkDownload
            // 
            this.linkDownload.AutoSize = true;
            this.linkDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkDownload.Font = new System.Drawing.Font("宋体", 12F);
            this.linkDownload.Location = new System.Drawing.Point(172, 190);
            this.linkDownload.Name = "linkDownload";
            this.linkDownload.Size = new System.Drawing.Size(40, 16);
            this.linkDownload.TabIndex = 3;
            this.linkDownload.TabStop = true;
            this.linkDownload.Text = "下载";
            this.linkDownload.Click += new System.EventHandler(this.linkDownload_Click);
            // 
            // ttLabel
            // 
            this.ttLabel.ShowAlways = true;
            // 
            // linkPreview
            // 
            this.linkPreview.AutoSize = true;
            this.linkPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkPreview.Font = new System.Drawing.Font("宋体", 12F);
            this.linkPreview.LinkColor = System.Drawing.Color.DimGray;
            this.linkPreview.Location = new System.Drawing.Point(172, 163);
            this.linkPreview.Name = "linkPreview";
            this.linkPreview.Size = new System.Drawing.Size(40, 16);
            this.linkPreview.TabIndex = 5;
            this.linkPreview.TabStop = true;
            this.linkPreview.Text = "预览";
            this.linkPreview.Click += new System.EventHandler(this.linkPreview_Click);
            // 
            // picLabel
            // 
            this.picLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLabel.Location = new System.Drawing.Point(16, 9);
            this.picLabel.Name = "picLabel";
            this.picLabel.Size = new System.Drawing.Size(196, 124);
            this.picLabel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLabel.TabIndex = 4;
            this.picLabel.TabStop = false;
            // 
            // LabelDownloadControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.picLabel);
            this.Controls.Add(this.linkPreview);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.linkDownload);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblSize);
            this.Name = "LabelDownloadControl";
            this.Size = new System.Drawing.Size(226, 219);
            this.Load += new System.EventHandler(this.LabelDownloadControl_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.LabelDownloadControl_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.picLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.LinkLabel linkDownload;
        private System.Windows.Forms.ToolTip ttLabel;
        private System.Windows.Forms.LinkLabel linkPreview;
        private System.Windows.Forms.PictureBox picLabel;
    }
}
