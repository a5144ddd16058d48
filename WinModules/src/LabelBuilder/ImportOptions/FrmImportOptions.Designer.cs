using Microsoft.WinControls.Default.Buttons;

namespace WinModules.LabelBuilder.ImportOptions
{
    partial class FrmImportOptions
    {
        private System.ComponentModel.IContainer components = null;

        private ButtonEx btnConfirm;
        private ButtonEx btnCancel;
        private System.Windows.Forms.Label lblReferDate;
        private System.Windows.Forms.CheckBox chkIsAuto;
        private System.Windows.Forms.GroupBox blkPrice;
        private System.Windows.Forms.Label lblReferOrganType;
        private System.Windows.Forms.RadioButton rbtReferOrganType_manager;
        private System.Windows.Forms.RadioButton rbtReferOrganType_branch;
        private System.Windows.Forms.DateTimePicker txtReferDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblNoteLine02;
        private System.Windows.Forms.Label lblNoteLine01;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Panel blkPrice_dataPanel;


        /// <summary>
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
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
        /// 設計工具支援所需的方法 - 不要使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnConfirm = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnCancel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.chkIsAuto = new System.Windows.Forms.CheckBox();
            this.lblReferDate = new System.Windows.Forms.Label();
            this.txtReferDate = new System.Windows.Forms.DateTimePicker();
            this.lblReferOrganType = new System.Windows.Forms.Label();
            this.rbtReferOrganType_branch = new System.Windows.Forms.RadioButton();
            this.rbtReferOrganType_manager = new System.Windows.Forms.RadioButton();
            this.blkPrice = new System.Windows.Forms.GroupBox();
            this.blkPrice_dataPanel = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblNoteLine01 = new System.Windows.Forms.Label();
            this.lblNoteLine02 = new System.Windows.Forms.Label();
            this.contentPanel.SuspendLayout();
            this.blkPrice.SuspendLayout();
            this.blkPrice_dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.BorderColor = System.Drawing.Color.Empty;
            this.contentPanel.Controls.Add(this.lblNoteLine02);
            this.contentPanel.Controls.Add(this.lblNoteLine01);
            this.contentPanel.Controls.Add(this.lblNote);
            this.contentPanel.Controls.Add(this.lblTitle);
            this.contentPanel.Controls.Add(this.blkPrice);
            this.contentPanel.Controls.Add(this.btnConfirm);
            this.contentPanel.Controls.Add(this.btnCancel);
            this.contentPanel.Size = new System.Drawing.Size(385, 582);
            this.contentPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.contentPanel.Controls.SetChildIndex(this.btnConfirm, 0);
            this.contentPanel.Controls.SetChildIndex(this.blkPrice, 0);
            this.contentPanel.Controls.SetChildIndex(this.lblTitle, 0);
            this.contentPanel.Controls.SetChildIndex(this.lblNote, 0);
            this.contentPanel.Controls.SetChildIndex(this.lblNoteLine01, 0);
            this.contentPanel.Controls.SetChildIndex(this.lblNoteLine02, 0);
            // 
            // btnConfirm
            // 
            this.btnConfirm.ArcAnchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnConfirm.BorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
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
            this.btnConfirm.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.FocusBackColor = System.Drawing.SystemColors.Control;
            this.btnConfirm.FocusBorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.FocusForeColor = System.Drawing.SystemColors.ControlText;
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConfirm.IgnoreFocused = true;
            this.btnConfirm.IgnoreMouseOver = false;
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
            this.btnConfirm.Location = new System.Drawing.Point(155, 524);
            this.btnConfirm.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnConfirm.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnConfirm.MouseOverForeColor = System.Drawing.Color.White;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 8;
            this.btnConfirm.Size = new System.Drawing.Size(100, 40);
            this.btnConfirm.TabIndex = 22;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.TextOffsetX = 0;
            this.btnConfirm.TextOffsetY = 0;
            this.btnConfirm.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnConfirm.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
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
            this.btnCancel.ArcAnchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.BorderColor = System.Drawing.Color.Silver;
            this.btnCancel.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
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
            this.btnCancel.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.FocusBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FocusBorderColor = System.Drawing.Color.Silver;
            this.btnCancel.FocusForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.IgnoreFocused = true;
            this.btnCancel.IgnoreMouseOver = false;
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
            this.btnCancel.Location = new System.Drawing.Point(264, 524);
            this.btnCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnCancel.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnCancel.MouseOverForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 8;
            this.btnCancel.Size = new System.Drawing.Size(100, 40);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextOffsetX = 0;
            this.btnCancel.TextOffsetY = 0;
            this.btnCancel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCancel.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnCancel.Tip.Count = 0;
            this.btnCancel.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.Tip.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Tip.OffsetY = 0;
            this.btnCancel.Tip.OffseX = 0;
            this.btnCancel.Tip.Radius = 8;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.buttons_click);
            // 
            // chkIsAuto
            // 
            this.chkIsAuto.AutoSize = true;
            this.chkIsAuto.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkIsAuto.Location = new System.Drawing.Point(17, 32);
            this.chkIsAuto.Name = "chkIsAuto";
            this.chkIsAuto.Size = new System.Drawing.Size(204, 16);
            this.chkIsAuto.TabIndex = 23;
            this.chkIsAuto.Text = "自动计算价格（列表中添货品时）";
            this.chkIsAuto.UseVisualStyleBackColor = true;
            this.chkIsAuto.CheckedChanged += new System.EventHandler(this.ctrl_valueChanged);
            // 
            // lblReferDate
            // 
            this.lblReferDate.AutoSize = true;
            this.lblReferDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReferDate.Location = new System.Drawing.Point(3, 17);
            this.lblReferDate.Name = "lblReferDate";
            this.lblReferDate.Size = new System.Drawing.Size(65, 12);
            this.lblReferDate.TabIndex = 24;
            this.lblReferDate.Text = "参照日期：";
            // 
            // txtReferDate
            // 
            this.txtReferDate.CustomFormat = "yyyy-MM-dd";
            this.txtReferDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReferDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtReferDate.Location = new System.Drawing.Point(75, 13);
            this.txtReferDate.Name = "txtReferDate";
            this.txtReferDate.Size = new System.Drawing.Size(112, 21);
            this.txtReferDate.TabIndex = 25;
            this.txtReferDate.ValueChanged += new System.EventHandler(this.ctrl_valueChanged);
            // 
            // lblReferOrganType
            // 
            this.lblReferOrganType.AutoSize = true;
            this.lblReferOrganType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReferOrganType.Location = new System.Drawing.Point(3, 48);
            this.lblReferOrganType.Name = "lblReferOrganType";
            this.lblReferOrganType.Size = new System.Drawing.Size(65, 12);
            this.lblReferOrganType.TabIndex = 26;
            this.lblReferOrganType.Text = "参照实体：";
            // 
            // rbtReferOrganType_branch
            // 
            this.rbtReferOrganType_branch.AutoSize = true;
            this.rbtReferOrganType_branch.Checked = true;
            this.rbtReferOrganType_branch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtReferOrganType_branch.Location = new System.Drawing.Point(75, 45);
            this.rbtReferOrganType_branch.Name = "rbtReferOrganType_branch";
            this.rbtReferOrganType_branch.Size = new System.Drawing.Size(47, 16);
            this.rbtReferOrganType_branch.TabIndex = 27;
            this.rbtReferOrganType_branch.TabStop = true;
            this.rbtReferOrganType_branch.Text = "门店";
            this.rbtReferOrganType_branch.UseVisualStyleBackColor = true;
            this.rbtReferOrganType_branch.CheckedChanged += new System.EventHandler(this.ctrl_valueChanged);
            // 
            // rbtReferOrganType_manager
            // 
            this.rbtReferOrganType_manager.AutoSize = true;
            this.rbtReferOrganType_manager.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtReferOrganType_manager.Location = new System.Drawing.Point(140, 44);
            this.rbtReferOrganType_manager.Name = "rbtReferOrganType_manager";
            this.rbtReferOrganType_manager.Size = new System.Drawing.Size(47, 16);
            this.rbtReferOrganType_manager.TabIndex = 28;
            this.rbtReferOrganType_manager.Text = "总部";
            this.rbtReferOrganType_manager.UseVisualStyleBackColor = true;
            this.rbtReferOrganType_manager.CheckedChanged += new System.EventHandler(this.ctrl_valueChanged);
            // 
            // blkPrice
            // 
            this.blkPrice.Controls.Add(this.blkPrice_dataPanel);
            this.blkPrice.Controls.Add(this.chkIsAuto);
            this.blkPrice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.blkPrice.Location = new System.Drawing.Point(18, 72);
            this.blkPrice.Name = "blkPrice";
            this.blkPrice.Size = new System.Drawing.Size(349, 142);
            this.blkPrice.TabIndex = 30;
            this.blkPrice.TabStop = false;
            this.blkPrice.Text = "自动取价参数";
            // 
            // blkPrice_dataPanel
            // 
            this.blkPrice_dataPanel.Controls.Add(this.lblReferDate);
            this.blkPrice_dataPanel.Controls.Add(this.lblReferOrganType);
            this.blkPrice_dataPanel.Controls.Add(this.txtReferDate);
            this.blkPrice_dataPanel.Controls.Add(this.rbtReferOrganType_manager);
            this.blkPrice_dataPanel.Controls.Add(this.rbtReferOrganType_branch);
            this.blkPrice_dataPanel.Location = new System.Drawing.Point(13, 54);
            this.blkPrice_dataPanel.Name = "blkPrice_dataPanel";
            this.blkPrice_dataPanel.Size = new System.Drawing.Size(303, 68);
            this.blkPrice_dataPanel.TabIndex = 29;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(21, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(138, 22);
            this.lblTitle.TabIndex = 31;
            this.lblTitle.Text = "数据导入参数设置";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNote.Location = new System.Drawing.Point(22, 250);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(44, 12);
            this.lblNote.TabIndex = 32;
            this.lblNote.Text = "说明：";
            // 
            // lblNoteLine01
            // 
            this.lblNoteLine01.AutoSize = true;
            this.lblNoteLine01.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNoteLine01.Location = new System.Drawing.Point(23, 276);
            this.lblNoteLine01.Name = "lblNoteLine01";
            this.lblNoteLine01.Size = new System.Drawing.Size(311, 12);
            this.lblNoteLine01.TabIndex = 33;
            this.lblNoteLine01.Text = "1. 正常情况下【导入商品】带有默认的价格，不需要设置";
            // 
            // lblNoteLine02
            // 
            this.lblNoteLine02.AutoSize = true;
            this.lblNoteLine02.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNoteLine02.Location = new System.Drawing.Point(23, 303);
            this.lblNoteLine02.Name = "lblNoteLine02";
            this.lblNoteLine02.Size = new System.Drawing.Size(299, 12);
            this.lblNoteLine02.TabIndex = 34;
            this.lblNoteLine02.Text = "2. 如果需要打印经【促销计算】产生的价格，需要设置";
            // 
            // FrmImportOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 584);
            this.IsShowCloseButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportParameters";
            this.Text = "标签管理";
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.blkPrice.ResumeLayout(false);
            this.blkPrice.PerformLayout();
            this.blkPrice_dataPanel.ResumeLayout(false);
            this.blkPrice_dataPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
