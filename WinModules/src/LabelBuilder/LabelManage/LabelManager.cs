/*
 * Toolbar control that keeps two copies of the label being edited: SourceLabel as last loaded or
 * saved, and CurrentLabel as the working copy shown in FrmMain. Picking from the drop-down (via
 * AfterConfirm) or finishing the create/rename dialog goes through ShowData. ShowData stores the
 * label and a Serial.Copy of it, pushes the copy to the main form and refreshes the name text.
 * Delete and Save send CurrentLabel or the main form's data through Proxy and update the main form
 * on success. m_present, fetched once on load, is shared with the popup and the create dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Common;
using Microsoft.WinControls;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Default.DataGrid;
using Microsoft.WinControls.Default.DropDownIcon;
using Microsoft.WinControls.Designers.CacheDao.Label;
using WinModules.Common.OtherDialogs;

namespace WinModules.LabelBuilder.LabelManage
{
    public partial class LabelManager : UserControl
    {
        private FrmMain            frmMain;
        public FrmList_DropDown frmList;

        /// <summary>
        /// ShowData and Save always give this and CurrentLabel separate objects, so edits to the
        /// working copy leave this one unchanged.
        /// </summary>
        private LabelData m_sourceLabel;
        private LabelData m_currentLabel;
        /// <summary>
        /// Stays null if the fetch in SelectPresent fails; the edit dialog then opens with an empty
        /// name.
        /// </summary>
        private LabelPresentConfigData m_present;

        /// <summary>
        /// Passed to FrmCreateLabel; Add overwrites it, so later edits and save-as copies reuse the
        /// last type chosen, starting from 1.
        /// </summary>
        public int AddLabelType = 1;
        public LabelManager(FrmMain _frmMain)
        {
            this.frmMain = _frmMain;
            InitializeComponent();
        }
       
        #region init, open, close

        #region properties
        /// <summary>
        /// 实体proxy
        /// </summary>
        public LabelProxyBase Proxy { get; set; }
        /// <summary>
        /// 当前选择的不会被编辑的label，用于比对当前编辑中的编辑器
        /// </summary>
        public LabelData SourceLabel
        {
            get { return m_sourceLabel; }
            set { m_sourceLabel = value; }
        }
        /// <summary>
        /// 当前（被编辑中的）模板实体
        /// </summary>
        public LabelData CurrentLabel
        {
            get { return m_currentLabel; }
            set { m_currentLabel = value; }
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // InitFace must run before InitData, because SelectPresent reaches the popup through
            // btnSelect.PopupForm, which InitFace assigns.
            this.InitFace();
            this.InitData();
            this.SetEnabled();
        }

        #endregion

        #region UI event

        private void frmList_afterConfirm(object sender, object _data)
        {
            // The template picked in the drop-down becomes the loaded label.
            this.ShowData(_data as LabelData);
        }

        #endregion

        #region refresh UI

        public void RefreshFace()
        {
            this.SetEnabled();
        }

        #endregion

        #region others

        #region 供外部调用,编辑标签
        public void Add(int labelType)
        {
            AddLabelType = labelType;
            this.OpenLabelDialog("add");
            this.SetEnabled();
        }

        public void Edit()
        {
            this.OpenLabelDialog("edit");
            this.SetEnabled();
            // The label model is redrawn even when the dialog was cancelled.
            this.frmMain.InitLabelModel(0);      // 重新绘制标签

        }

        public void Delete()
        {
            try
            {
                if (WinModules.Common.AssistTool.UIAssistorEx.MaskForm == null)
                {
                    // The confirm prompt needs a mask owner; the main form is used if none is set
                    // yet.
                    WinModules.Common.AssistTool.UIAssistorEx.MaskForm = this.frmMain;
                }
                if (WinModules.Common.AssistTool.UIAssistorEx.ShowConfirm("真的删除吗？") != DialogResult.OK) return;
                SQLResult<LabelData> result = this.Proxy.Delete(this.CurrentLabel);
                if (!string.IsNullOrEmpty(result.ErrMessage))
                {
                    WinModules.Common.AssistTool.UIAssistorEx.ShowError(result);
                    return;
                }
                // After a successful delete the editor is cleared and SetEnabled shows the red
                // prompt.
                this.CurrentLabel = null;
                this.frmMain.ShowData(null);
                this.SetEnabled();
                this.frmMain.InitLabelModel(0);      // 重新绘制标签
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public void Save()
        {
            try
            {
                SQLResult<LabelData> result = new SQLResult<LabelData>();
                // The editor's current data decides the branch: new labels are inserted, system
                // templates (PaperData.Type 1) can only be copied, and all others are updated.
                LabelData data = this.frmMain.GetData();

                if (data.IsNew)
                {
                    result = this.Proxy.Insert(data);
                }
                else if (data.PaperData.Type == 1)
                {
                    //系统默认的不能修改
                    DialogResult rs = MessageBox.Show("系统模板不能修改，是否另存为？", "提示", MessageBoxButtons.YesNo);
                    // Answering No returns with nothing saved.
                    if (rs == DialogResult.Yes)
                    {
                        FrmCreateLabel frm = new FrmCreateLabel(this.AddLabelType);
                        frm.Action = "add";
                        frm.txtInput.Text = "";
                        frm.Present = this.m_present;
                        frm.LabelData = this.CurrentLabel;
                        frm.Proxy = this.Proxy;
                        // Cancelling the name dialog also returns without saving.
                        if (UIAssistor.ShowMaskDialog(this.frmMain, frm, PanelDockStyle.Center) != DialogResult.OK) return;
                        data.LabelName = frm.Result.LabelName;
                        // The copy becomes a user template (type 0, no image) under the new name
                        // and is inserted as a new record.
                        data.PaperData.Type = 0;
                        data.PaperData.Img = null;
                        result = this.Proxy.Insert(data);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    result = this.Proxy.Update(data);
                }

                if (!string.IsNullOrEmpty(result.ErrMessage))
                {
                    // Validation failures appear as a confirm prompt rather than an error box;
                    // either way the loaded label is left as it was.
                    if (result.ErrKey == "validate")
                    {
                        WinModules.Common.AssistTool.UIAssistorEx.ShowConfirm(result.ErrMessage);
                    }
                    else
                    {
                        WinModules.Common.AssistTool.UIAssistorEx.ShowError(result);
                    }
                    return;
                }

                LabelData labelData = result.Data;
                labelData.IsNew = false;
                // The saved record becomes the working label and its Serial.Copy the source, the
                // reverse of ShowData's roles, so the two objects never alias.
                this.CurrentLabel = labelData;
                this.SourceLabel = Serial.Copy(labelData) as LabelData;
                this.frmMain.ShowData(labelData);
                this.SetEnabled();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region 打开某个Label模板

        public void ShowLabel(LabelData _labelData)
        {
            ShowData(_labelData);
        }

        #endregion

        #region ui init

        private void InitFace()
        {
            // The popup is created once and reused. Its Action is left unset, so Confirm hides it
            // and calls frmList_afterConfirm rather than closing as a dialog.
            frmList = new FrmList_DropDown();
            frmList.Proxy = this.Proxy;
            frmList.AfterConfirm = new AfterConfirmHandler(this.frmList_afterConfirm);

            this.btnSelect.PopupForm = this.frmList;
            this.btnSelect.PopupExtensionData.BackColor = Color.White;
        }

        private void InitData()
        {
            this.SelectPresent();
        }

        #endregion

        #region 数据处理

        private void OpenLabelDialog(string _action)
        {
            string labelName = "";
            switch (_action)
            {
                case "add":
                    labelName = "";
                    break;
                case "edit":
                    if (this.m_present != null)
                    {
                        // Edit starts with the current label's name, read through the property
                        // that DisplayName names; add, any other action, or a null m_present
                        // starts empty.
                        labelName = Entity.GetValue<string>(this.CurrentLabel, this.m_present.DisplayName);
                    }
                    break;
            }

            FrmCreateLabel frm = new FrmCreateLabel(this.AddLabelType);
            frm.Action = _action;
            frm.txtInput.Text = labelName;
            frm.Present = this.m_present;
            frm.LabelData = this.CurrentLabel;
            frm.Proxy = this.Proxy;
            // Cancelling leaves the loaded label untouched; OK loads the dialog's Result just like
            // a pick from the list.
            if (UIAssistor.ShowMaskDialog(this.frmMain, frm, PanelDockStyle.Center) != DialogResult.OK) return;
            ShowData(frm.Result);
        }

        #endregion

        #region data process

        private void ShowData(LabelData _labelData)
        {
            this.SourceLabel = _labelData;
            // The passed object is kept as the source and a copy is edited, so unsaved changes
            // never touch SourceLabel.
            this.CurrentLabel = Serial.Copy(_labelData) as LabelData;
            this.frmMain.ShowData(CurrentLabel);
            this.SetEnabled();
        }


        #endregion

        #region ui data process

        private void SetEnabled()
        {
            // Only the name label changes here: a red prompt when nothing is loaded, otherwise the
            // label's name in blue.
            if (CurrentLabel == null)
            {
                lblName.ForeColor = Color.Red;
                lblName.Text = "还没标签，请[选择]或[新建]标签！";
                return;
            }

            this.lblName.Text = CurrentLabel.LabelName;
            lblName.ForeColor = Color.Blue;
        }

        private void SelectPresent()
        {
            try
            {
                SQLResult<LabelPresentConfigData> result = this.Proxy.GetPresent();
                if (!string.IsNullOrEmpty(result.ErrMessage))
                {
                    // On error m_present and the popup's Present both stay unset.
                    WinModules.Common.AssistTool.UIAssistorEx.ShowError(result);
                    return;
                }
                // The same settings object is shared with the popup, which styles its grid from it
                // on first load.
                this.m_present = result.Data;
                (this.btnSelect.PopupForm as FrmList_DropDown).Present = result.Data;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #endregion

    }
}
