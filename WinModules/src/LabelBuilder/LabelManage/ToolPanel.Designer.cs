namespace WinModules.LabelBuilder.LabelManage
{
    partial class ToolPanel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolPanel));
            this.ccLabelManager = new System.Windows.Forms.Panel();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.tbbAdd = new System.Windows.Forms.ToolStripSplitButton();
            this.tbbEdit = new System.Windows.Forms.ToolStripButton();
            this.tbbDelete = new System.Windows.Forms.ToolStripButton();
            this.tbbsp1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbExport = new System.Windows.Forms.ToolStripButton();
            this.tbbsp2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbSave = new System.Windows.Forms.ToolStripButton();
            this.tbbReject = new System.Windows.Forms.ToolStripButton();
            this.tbbPreview = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbExit = new System.Windows.Forms.ToolStripButton();
            this.tbbImport = new System.Windows.Forms.ToolStripSplitButton();
            this.toolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ccLabelManager
            // 
            this.ccLabelManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ccLabelManager.Location = new System.Drawing.Point(828, 0);
            this.ccLabelManager.Name = "ccLabelManager";
            this.ccLabelManager.Size = new System.Drawing.Size(41, 43);
            this.ccLabelManager.TabIndex = 6;
            // 
            // toolbar
            // 
            this.toolbar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolbar.AutoSize = false;
            this.toolbar.BackColor = System.Drawing.SystemColors.Control;
            this.toolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.toolbar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbAdd,
            this.tbbEdit,
            this.tbbDelete,
            this.tbbsp1,
            this.tbbExport,
            this.tbbImport,
            this.tbbsp2,
            this.tbbSave,
            this.tbbReject,
            this.tbbPreview,
            this.toolStripSeparator1,
            this.tbbExit});
            this.toolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolbar.Location = new System.Drawing.Point(0, -2);
            this.toolbar.Name = "toolbar";
            this.toolbar.Padding = new System.Windows.Forms.Padding(0, 5, 1, 5);
            this.toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolbar.Size = new System.Drawing.Size(869, 49);
            this.toolbar.TabIndex = 5;
            this.toolbar.Text = "toolStrip1";
            this.toolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolbar_itemClicked);
            // 
            // tbbAdd
            // 
            this.tbbAdd.AutoSize = false;
            this.tbbAdd.DropDownButtonWidth = 18;
            this.tbbAdd.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tbbAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbAdd.Image = global::Microsoft.WinModules.Properties.Resources.add;
            this.tbbAdd.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbAdd.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tbbAdd.Name = "tbbAdd";
            this.tbbAdd.Size = new System.Drawing.Size(113, 23);
            this.tbbAdd.Text = "新建模板";
            this.tbbAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbbAdd.ButtonClick += new System.EventHandler(this.tbbAdd_ButtonClick);
            // 
            // tbbEdit
            // 
            this.tbbEdit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbbEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbEdit.Image = global::Microsoft.WinModules.Properties.Resources.edit;
            this.tbbEdit.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbEdit.Name = "tbbEdit";
            this.tbbEdit.Size = new System.Drawing.Size(126, 36);
            this.tbbEdit.Text = "修改模板名称";
            this.tbbEdit.ToolTipText = "修改模板名称";
            // 
            // tbbDelete
            // 
            this.tbbDelete.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbbDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbbDelete.Image")));
            this.tbbDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbDelete.Name = "tbbDelete";
            this.tbbDelete.Size = new System.Drawing.Size(94, 36);
            this.tbbDelete.Text = "删除模板";
            this.tbbDelete.ToolTipText = "删除模板";
            // 
            // tbbsp1
            // 
            this.tbbsp1.Name = "tbbsp1";
            this.tbbsp1.Size = new System.Drawing.Size(6, 39);
            // 
            // tbbExport
            // 
            this.tbbExport.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbbExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbExport.Image = global::Microsoft.WinModules.Properties.Resources.export;
            this.tbbExport.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbExport.Name = "tbbExport";
            this.tbbExport.Size = new System.Drawing.Size(94, 36);
            this.tbbExport.Text = "导出模板";
            this.tbbExport.ToolTipText = "导出模板";
            // 
            // tbbsp2
            // 
            this.tbbsp2.Name = "tbbsp2";
            this.tbbsp2.Size = new System.Drawing.Size(6, 39);
            // 
            // tbbSave
            // 
            this.tbbSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbbSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbSave.Image = global::Microsoft.WinModules.Properties.Resources.save;
            this.tbbSave.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbSave.Name = "tbbSave";
            this.tbbSave.Size = new System.Drawing.Size(62, 36);
            this.tbbSave.Text = "保存";
            // 
            // tbbReject
            // 
            this.tbbReject.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbbReject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbReject.Image = global::Microsoft.WinModules.Properties.Resources.undo;
            this.tbbReject.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbReject.Name = "tbbReject";
            this.tbbReject.Size = new System.Drawing.Size(94, 36);
            this.tbbReject.Text = "放弃保存";
            // 
            // tbbPreview
            // 
            this.tbbPreview.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbbPreview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbPreview.Image = global::Microsoft.WinModules.Properties.Resources.print;
            this.tbbPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbPreview.Name = "tbbPreview";
            this.tbbPreview.Size = new System.Drawing.Size(62, 36);
            this.tbbPreview.Text = "预览";
            this.tbbPreview.ToolTipText = "预览";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tbbExit
            // 
            this.tbbExit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbbExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbExit.Image = global::Microsoft.WinModules.Properties.Resources.exit;
            this.tbbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbExit.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tbbExit.Name = "tbbExit";
            this.tbbExit.Size = new System.Drawing.Size(62, 25);
            this.tbbExit.Text = "返回";
            this.tbbExit.ToolTipText = "返回";
            // 
            // tbbImport
            // 
            this.tbbImport.AutoSize = false;
            this.tbbImport.DropDownButtonWidth = 18;
            this.tbbImport.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tbbImport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbImport.Image = global::Microsoft.WinModules.Properties.Resources.open;
            this.tbbImport.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbImport.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tbbImport.Name = "tbbImport";
            this.tbbImport.Size = new System.Drawing.Size(113, 23);
            this.tbbImport.Text = "导入模板";
            this.tbbImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbbImport.ToolTipText = "导入模板";
            this.tbbImport.Click += new System.EventHandler(this.tbbImportModel_Click);
            // 
            // ToolPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ccLabelManager);
            this.Controls.Add(this.toolbar);
            this.Name = "ToolPanel";
            this.Size = new System.Drawing.Size(869, 43);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel ccLabelManager;
        private System.Windows.Forms.ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton tbbEdit;
        private System.Windows.Forms.ToolStripButton tbbDelete;
        private System.Windows.Forms.ToolStripSeparator tbbsp1;
        private System.Windows.Forms.ToolStripButton tbbSave;
        private System.Windows.Forms.ToolStripButton tbbReject;
        private System.Windows.Forms.ToolStripSeparator tbbsp2;
        private System.Windows.Forms.ToolStripButton tbbExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbbPreview;
        private System.Windows.Forms.ToolStripSplitButton tbbAdd;
        private System.Windows.Forms.ToolStripButton tbbExit;
        private System.Windows.Forms.ToolStripSplitButton tbbImport;
    }
}
