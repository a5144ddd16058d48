/*
 * A side panel that shows the selected label element in a property grid and passes every edit back
 * to the owning main form. InitFace must run first: it hides the grid's toolbar and sends the
 * grid's change event to frmMain.SyncToLabelEditor. RefreshData hands each selection to a delayed
 * call of RefreshEditor. RefreshEditor either loads one object into the grid or hides the grid and
 * shows the note when several elements are selected.
 */
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Designers.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls;
using Microsoft.WinControls.AppFace.Environment;
using WinModules.Common.AssistTool;
using Microsoft.WinControls.AppFace;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Newtonsoft.Json.Linq;

namespace WinModules.LabelBuilder.LabelManage
{
    /// <summary>
    /// 元素属性编辑器
    /// </summary>
    public class PropertyEditor : UserControl
    {
        private FrmMain frmMain;

        #region 实现方法

        public PropertyEditor(FrmMain _frmMain)
        {
            frmMain = _frmMain;
            // Windows 窗体设计器支持所必需的
            InitializeComponent();
        }

        /// <summary>
        /// 属性值改变时触发
        /// </summary>
        private void editor_propertyChanged(object sender, EventArgs e)
        {
            frmMain.SyncToLabelEditor();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitFace()
        {
            editor.property.ToolbarVisible = false;
            // This is a plain assignment, so calling InitFace again replaces the handler instead
            // of adding a second one.
            editor.PropertyChanged = new EventHandler(editor_propertyChanged);
        }


        /// <summary>
        /// 更新显示
        /// </summary>
        public void RefreshData(object _object, bool IsNew)
        {
            //保证同时几个显示请求至多只显示一次
            List<DesignerElementBase> elements = _object as List<DesignerElementBase>;
            // Only a List<DesignerElementBase> with two or more items counts as multiple. A
            // one-item list, any other object or null gives false and goes to the grid.
            bool isMulti = elements == null ? false : elements.Count > 1;
            // RefreshEditor is named here by a string, so its name and the order of this array
            // (object, multiple flag, new flag) must match its signature.
            UIAssistor.AsyncNotRepeatCall(this, this, "RefreshEditor", new object[] { _object, isMulti, IsNew }, 150);
        }


        public void ClearData()
        {
            editor.property.SelectedObject = null;
        }
        #endregion

        #region 窗口方法
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            editor.Enabled = this.Enabled;
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 更新显示
        /// </summary>
        private void RefreshEditor(object _object, bool _isMulti, bool IsNew)
        {
            // With several elements selected, the grid is hidden and not refreshed, so it keeps
            // whatever object it held before.
            editor.Visible = !_isMulti;
            lblNote.Visible = _isMulti;
            if (!_isMulti)
            {
                editor.RefreshData(_object, IsNew);
            }
        }

        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel hd;
        private System.Windows.Forms.Label lblTitle;
        public Microsoft.WinControls.Designers.Common.PropertyEditor editor;
        private System.Windows.Forms.Label lblNote;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lblNote is added first, so it is drawn on top. hd is added last, so it docks first and
        /// editor's Fill takes the area below the header.
        /// </summary>
        private void InitializeComponent()
        {
            this.hd = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.editor = new Microsoft.WinControls.Designers.Common.PropertyEditor();
            this.lblNote = new System.Windows.Forms.Label();
            this.hd.SuspendLayout();
            this.SuspendLayout();
            // 
            // hd
            // 
            this.hd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.hd.Controls.Add(this.lblTitle);
            this.hd.Dock = System.Windows.Forms.DockStyle.Top;
            this.hd.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hd.Location = new System.Drawing.Point(0, 0);
            this.hd.Name = "hd";
            this.hd.Size = new System.Drawing.Size(294, 31);
            this.hd.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(5, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(93, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标签元素属性";
            // 
            // editor
            // 
            this.editor.BackColor = System.Drawing.Color.White;
            this.editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editor.Location = new System.Drawing.Point(0, 31);
            this.editor.Margin = new System.Windows.Forms.Padding(0);
            this.editor.Name = "editor";
            this.editor.Size = new System.Drawing.Size(294, 569);
            this.editor.TabIndex = 5;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNote.ForeColor = System.Drawing.Color.Black;
            this.lblNote.Location = new System.Drawing.Point(21, 118);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(237, 33);
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = "注：不支持多个元素编辑！";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNote.Visible = false;
            // 
            // PropertyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.editor);
            this.Controls.Add(this.hd);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PropertyEditor";
            this.Size = new System.Drawing.Size(294, 600);
            this.hd.ResumeLayout(false);
            this.hd.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
