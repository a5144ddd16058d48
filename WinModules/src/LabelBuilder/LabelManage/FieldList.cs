/*
 * The data-field list of the template designer (right-top panel): it lists the fields of
 * Proxy.GetDesignerFields() and starts a drag of the pressed field's FieldElementConfigData, which
 * the designer's paper turns into a field element at the drop point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Common;
using Microsoft.WinControls.Designers.CacheDao.Label;

namespace WinModules.LabelBuilder.LabelManage
{
    /// <summary>
    /// 数据字段列表
    /// </summary>
    public class FieldList : UserControl
    {
        /// <summary>
        /// Fills the list box with the fields Proxy returns when the control loads, shows each by
        /// its DisplayName, and starts a copy drag of a field when it is pressed with the left
        /// button.
        /// </summary>
        private FrmMain frmMain;

        public FieldList(FrmMain _frmMain)
        {
            frmMain = _frmMain;
            InitializeComponent();
        }

        public LabelProxyBase Proxy { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // With no Proxy set before load, no query runs and the list stays empty.
            if (Proxy == null)
            {
                return;
            }
            SQLResult<List<FieldElementConfigData>> result = Proxy.GetDesignerFields();
            if (!string.IsNullOrEmpty(result.ErrMessage))
            {
                WinModules.Common.AssistTool.UIAssistorEx.ShowError(result);
                return;
            }
            lstFields.Items.Clear();
            foreach (FieldElementConfigData item in result.Data)
            {
                lstFields.Items.Add(item);
            }
        }

        /// <summary>
        /// 按下字段开始拖动
        /// </summary>
        private void lstFields_mouseDown(object sender, MouseEventArgs e)
        {
            int index = lstFields.IndexFromPoint(e.Location);
            // IndexFromPoint gives -1 when the press falls below the last item, so that press
            // starts no drag, and neither does any button other than the left.
            if (e.Button != MouseButtons.Left || index < 0)
            {
                return;
            }
            lstFields.SelectedIndex = index;
            FieldElementConfigData field = lstFields.Items[index] as FieldElementConfigData;
            // The data format is the type's full name, so a drop target must request that same
            // name to get the field back.
            lstFields.DoDragDrop(new DataObject(typeof(FieldElementConfigData).FullName, field), DragDropEffects.Copy);
        }

        private void lstFields_format(object sender, ListControlConvertEventArgs e)
        {
            // Raised only because FormattingEnabled is true.
            e.Value = (e.ListItem as FieldElementConfigData).DisplayName;
        }

        #region 组件设计器生成的代码

        private Panel hd;
        private Label lblTitle;
        private ListBox lstFields;

        private void InitializeComponent()
        {
            this.hd = new Panel();
            this.lblTitle = new Label();
            this.lstFields = new ListBox();
            this.hd.SuspendLayout();
            this.SuspendLayout();
            // 
            // hd
            // 
            this.hd.BackColor = Color.FromArgb(227, 227, 227);
            this.hd.Controls.Add(this.lblTitle);
            this.hd.Dock = DockStyle.Top;
            this.hd.Name = "hd";
            this.hd.Size = new Size(294, 31);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            this.lblTitle.Location = new Point(5, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "数据字段";
            // 
            // lstFields
            // 
            this.lstFields.BorderStyle = BorderStyle.None;
            this.lstFields.Dock = DockStyle.Fill;
            this.lstFields.Font = new Font("微软雅黑", 9.75F);
            this.lstFields.FormattingEnabled = true;
            this.lstFields.IntegralHeight = false;
            this.lstFields.ItemHeight = 22;
            this.lstFields.Name = "lstFields";
            this.lstFields.Format += new ListControlConvertEventHandler(this.lstFields_format);
            this.lstFields.MouseDown += new MouseEventHandler(this.lstFields_mouseDown);
            // 
            // FieldList
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.lstFields);
            this.Controls.Add(this.hd);
            this.Name = "FieldList";
            this.Size = new Size(294, 300);
            this.hd.ResumeLayout(false);
            this.hd.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
