/*
 * Chooser of the cloud templates that FrmDownLoadAndSelectLabel fetched (its cloudLabels): one
 * ticked line per template, shown by the Present's DisplayName property and its update time.
 * "确定" hands the ticked templates as a List<LabelData> to AfterConfirm and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Common;
using Microsoft.WinControls;
using Microsoft.WinControls.Designers.CacheDao.Label;

namespace WinModules.Common.OtherDialogs
{
    /// <summary>
    /// 选择要下载的云端模板
    /// </summary>
    public class FrmChooseLabels : Form
    {
        /// <summary>
        /// Only cloudLabels is read from the owner, and only once in OnLoad, so the list shows the
        /// templates present when the form loads.
        /// </summary>
        private FrmDownLoadAndSelectLabel owner;

        public FrmChooseLabels(FrmDownLoadAndSelectLabel _owner)
        {
            owner = _owner;
            InitializeComponent();
        }

        public LabelProxyBase Proxy { get; set; }

        public LabelPresentConfigData Present { get; set; }

        public AfterConfirmHandler AfterConfirm { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The string is a property name, not a label. With no Present the LabelName property
            // is shown; a row reads as that value, four spaces, then UpdateTime.
            string name = Present == null ? "LabelName" : Present.DisplayName;
            foreach (LabelData item in owner.cloudLabels)
            {
                // The true argument starts every row ticked, so pressing 确定 without changes
                // returns all templates.
                lstLabels.Items.Add(new ChooseItem(item, Entity.GetValue<string>(item, name) + "    " + item.UpdateTime), true);
            }
        }

        private void btnOk_click(object sender, EventArgs e)
        {
            List<LabelData> result = new List<LabelData>();
            foreach (ChooseItem item in lstLabels.CheckedItems)
            {
                result.Add(item.Data);
            }
            // DialogResult is set before the callback, but a modal form only closes after this
            // handler returns, so AfterConfirm runs while the form is still shown. If nothing is
            // ticked, it still receives an empty list.
            DialogResult = DialogResult.OK;
            if (AfterConfirm != null)
            {
                AfterConfirm(this, result);
            }
        }

        private void btnCancel_click(object sender, EventArgs e)
        {
            // Cancel closes without calling AfterConfirm.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 列表的一行
        /// </summary>
        private class ChooseItem
        {
            public ChooseItem(LabelData _data, string _text)
            {
                Data = _data;
                Text = _text;
            }

            public LabelData Data { get; private set; }

            public string Text { get; private set; }

            /// <summary>
            /// CheckedListBox shows each item through ToString, so this text is what the user sees.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        #region 窗体设计器生成的代码

        private Label lblTitle;
        private CheckedListBox lstLabels;
        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lstLabels = new CheckedListBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            this.lblTitle.Location = new Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "请选择要下载的云端模板：";
            // 
            // lstLabels
            // 
            this.lstLabels.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstLabels.CheckOnClick = true;
            this.lstLabels.Font = new Font("微软雅黑", 9.75F);
            this.lstLabels.Location = new Point(12, 38);
            this.lstLabels.Name = "lstLabels";
            this.lstLabels.Size = new Size(396, 260);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(252, 310);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 28);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(333, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_click);
            // 
            // FrmChooseLabels
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.BackColor = Color.White;
            this.ClientSize = new Size(420, 350);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lstLabels);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmChooseLabels";
            this.Text = "下载云端模板";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
