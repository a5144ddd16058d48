namespace WinModules.LabelBuilder.LabelManage
{
    partial class LabelManager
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelManager));
            this.lblName = new System.Windows.Forms.Label();
            this.btnSelect = new Microsoft.WinControls.Default.DropDownIcon.DropDownIconEx();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(125, 46);
            this.lblName.TabIndex = 147;
            this.lblName.Text = "还没标签";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.BackgroundImage")));
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSelect.ButtonStyle = Microsoft.WinControls.Default.DropDownIcon.SelectButtonStyle.Standrds;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelect.Location = new System.Drawing.Point(125, 0);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelect.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.PopupExtensionData.ArcArgsData.LeftBottom = 16;
            this.btnSelect.PopupExtensionData.ArcArgsData.LeftTop = 16;
            this.btnSelect.PopupExtensionData.ArcArgsData.RightBottom = 16;
            this.btnSelect.PopupExtensionData.ArcArgsData.RightTop = 16;
            this.btnSelect.PopupExtensionData.ArcArgsData.Shape = null;
            this.btnSelect.PopupExtensionData.ArrowBottomOffset = 0;
            this.btnSelect.PopupExtensionData.ArrowDockStyle = Microsoft.WinControls.Common.ArrowDockStyle.Top;
            this.btnSelect.PopupExtensionData.ArrowHeight = 13;
            this.btnSelect.PopupExtensionData.ArrowLefOffset = 0;
            this.btnSelect.PopupExtensionData.ArrowRigthOffset = -20;
            this.btnSelect.PopupExtensionData.ArrowTopOffset = 0;
            this.btnSelect.PopupExtensionData.ArrowWidth = 12;
            this.btnSelect.PopupExtensionData.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelect.PopupExtensionData.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSelect.PopupExtensionData.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSelect.PopupExtensionData.FormHorizontalAlign = Microsoft.WinControls.Common.FormHorizontalAlign.Center;
            this.btnSelect.PopupExtensionData.FormVerticalAlign = Microsoft.WinControls.Common.FormVerticalAlign.Top;
            this.btnSelect.PopupExtensionData.Height = 49;
            this.btnSelect.PopupExtensionData.ItemForeColor = System.Drawing.Color.White;
            this.btnSelect.PopupExtensionData.ItemPadding = new System.Windows.Forms.Padding(5);
            this.btnSelect.PopupExtensionData.LinkControl = null;
            this.btnSelect.PopupExtensionData.OffsetBottom = 0;
            this.btnSelect.PopupExtensionData.OffsetLeft = 0;
            this.btnSelect.PopupExtensionData.OffsetRight = -2;
            this.btnSelect.PopupExtensionData.OffsetTop = 0;
            this.btnSelect.PopupExtensionData.Opacity = 0.5D;
            this.btnSelect.PopupExtensionData.ShadowColor = System.Drawing.Color.DarkGray;
            this.btnSelect.PopupExtensionData.ShadowWidth = 4;
            this.btnSelect.PopupExtensionData.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnSelect.PopupExtensionData.Width = 400;
            this.btnSelect.PopupForm = null;
            this.btnSelect.PopupSizeOnForm = true;
            this.btnSelect.Size = new System.Drawing.Size(45, 46);
            this.btnSelect.TabIndex = 148;
            // 
            // LabelManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnSelect);
            this.Name = "LabelManager";
            this.Size = new System.Drawing.Size(170, 46);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblName;
        private Microsoft.WinControls.Default.DropDownIcon.DropDownIconEx btnSelect;
    }
}
