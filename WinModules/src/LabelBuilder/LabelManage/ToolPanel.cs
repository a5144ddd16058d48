/*
 * The toolbar of the label main form turns clicks into template actions on a LabelManager and on
 * the main form's label editor. The LabelManager is created in OnLoad and kept in a hidden panel.
 * It holds the current and source templates that Save, Reject, Import and Delete work on, so no
 * action can run before the control has loaded. Every toolbar click ends in SetEnabled, which
 * switches the buttons between a browsing mode and a mode with pending changes. When the main
 * form's Caller is "edit", most buttons are hidden and Save and Exit set the form's DialogResult
 * to OK or Cancel.
 */
using Microsoft.AjaxJsonEx;
using Microsoft.WinControls;
using Microsoft.WinControls.AppFace;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Designers.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WinModules.Common;

using System.IO;
using WinModules.Common.AssistTool;
using Microsoft.WinControls.Designers.CacheDao.Label;

namespace WinModules.LabelBuilder.LabelManage
{
    /// <summary>
    /// 模型工具栏
    /// </summary>
    public partial class ToolPanel : UserControl
    {
        /// <summary>
        /// The owning main form supplies Proxy, itemProxy, labelEditor, Caller and LabelType, and
        /// receives SetEnabled, Reject and InitLabelModel calls after actions.
        /// </summary>
        private FrmMain frmMain;

        #region 模型管理

        /// <summary>
        /// 模型选择窗口
        /// </summary>
        public LabelManager manager;

        /// <summary>
        /// 当前模型
        /// </summary>
        public LabelData CurrentLabel
        {
            get { return manager.CurrentLabel; }
        }

        #endregion

        public ToolPanel(FrmMain _frmMain)
        {
            frmMain = _frmMain;
            // Windows 窗体设计器支持所必需的
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitFace();
        }

        #region 事件

        /// <summary>
        /// 工具栏点击
        /// </summary>
        private void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by Name. tbbAdd and tbbImport have no case because their dropdown
            // entries have their own Click handlers.
            string name = e.ClickedItem.Name;
            switch (name)
            {
                case "tbbEdit":
                    Edit();
                    break;
                case "tbbDelete":
                    Delete();
                    break;
                case "tbbReject":
                    Reject();
                    break;
                case "tbbExport":
                    Export();
                    break;
                case "tbbSave":
                    Save();
                    break;
                case "tbbExit":
                    Exit();
                    break;
                case "tbbPreview":
                    // Preview uses the editor's current data, which may be unsaved, not the stored
                    // template, and passes it as the only entry of DataList.
                    LabelData origLabelData = frmMain.labelEditor.GetData();
                    WinModules.Common.AssistTool.UIAssistorEx.ShowDialog(
                    new WinModules.LabelBuilder.PrintBrowser.FrmMain(origLabelData.PaperData.LabelType)
                    {
                        LabelProxy = frmMain.Proxy,
                        PrintList = frmMain.itemProxy.GetPreviewData(),
                        IsOnlyShowCloseButton = true,
                        PreviewLabelId = origLabelData.LabelId,
                        DataList = new List<LabelData>() { origLabelData }
                    }, this.ParentForm);
                    break;

            }
            // This runs after every clicked item, including items with no case, so the buttons
            // reflect the result of the action.
            SetEnabled();
        }


        #endregion

        #region 窗口方法
        public void SetEnabled()
        {
            LabelData label = manager.CurrentLabel;
            //模型
            bool canUse = CurrentLabel != null;
            // IsNew is read only when a label exists, so a null current label never reaches it.
            bool isNew = canUse && label.IsNew;
            //数据
            bool isModify = frmMain.labelEditor != null && frmMain.labelEditor.designer.IsModify;
            // Example: an unmodified stored template gives canSave false (browse mode). Any
            // designer change, or a template that has never been saved, gives true (pending mode).
            bool canSave = (canUse && isModify) || isNew;
            tbbAdd.Enabled = false;
            tbbEdit.Enabled = canUse;
            tbbDelete.Enabled = false;
            tbbExport.Enabled = canUse;
            tbbImport.Enabled = false;
            tbbSave.Enabled = false;
            tbbReject.Enabled = false;
            tbbExit.Enabled = false;
            tbbPreview.Enabled = canUse;//可不验证这个属性是由上面的元素决定的;

            // In pending mode only Save, Reject, Edit, Export and Preview are usable, and the
            // template list stays disabled until the next call finds nothing pending.
            if (canSave)
            {
                tbbSave.Enabled = true;
                tbbReject.Enabled = true;
                manager.Enabled = false;
            }
            else
            {
                // In browse mode Add and Exit are always on, Edit and Delete need a current label,
                // and the template list is enabled again.
                tbbAdd.Enabled = true;
                tbbEdit.Enabled = canUse;
                tbbDelete.Enabled = canUse;
                tbbExit.Enabled = true;
                manager.Enabled = true;
            }

            // Import is the inverse of Reject, so importing is blocked exactly while changes are
            // pending.
            tbbImport.Enabled = !tbbReject.Enabled;
        }
        #endregion

        #region 初始化

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitFace()
        {

            #region 模型列表

            // manager is first assigned here. CurrentLabel, SetEnabled and every action read it,
            // so they need OnLoad to have run.
            LabelManager labelManager = manager = new LabelManager(frmMain);
            labelManager.Dock = DockStyle.Fill;
            labelManager.Proxy = frmMain.Proxy;
            ccLabelManager.Controls.Add(labelManager);
            // The manager's panel is hidden, but the manager still holds the templates the toolbar
            // acts on.
            ccLabelManager.Visible = false;//关闭模型列表按钮

            #endregion

            if (frmMain.Caller == "edit")
            {
                InitEditFace();

            }

            //标签模型
            if (frmMain.LabelType == -1 || frmMain.LabelType == 1)
            {
                // A LabelType of -1 offers both kinds of template. A value of 1 offers only the
                // price-tag entry, which calls Add(1), and 0 offers only the barcode entry, which
                // calls Add(0).
                ToolStripMenuItem priceTag = new ToolStripMenuItem();
                priceTag.Name = "priceTag";
                priceTag.Text = "价格标签模板";
                priceTag.Enabled = true;
                priceTag.Click += new EventHandler(priceTag_Click);
                tbbAdd.DropDownItems.Add(priceTag);
            }
            if (frmMain.LabelType == -1 || frmMain.LabelType == 0)
            {
                ToolStripMenuItem label = new ToolStripMenuItem();
                label.Name = "label";
                label.Text = "条码标签模板";
                label.Enabled = true;
                label.Click += new EventHandler(label_Click);
                tbbAdd.DropDownItems.Add(label);
            }

            // Both import entries are always added, even in edit mode, where the import button
            // itself is hidden.
            ToolStripMenuItem tool = new ToolStripMenuItem();
            tool.Name = "ImportLocal";
            tool.Text = "导入本地模板";
            tool.Enabled = true;
            tool.Click += new EventHandler(ImportLocal_Click);
            tbbImport.DropDownItems.Add(tool);

            tool = new ToolStripMenuItem();
            tool.Name = "ImportCloud";
            tool.Text = "导入云端模板";
            tool.Enabled = true;
            tool.Click += new EventHandler(ImportCloud_Click);
            tbbImport.DropDownItems.Add(tool);

            

            SetEnabled();
        }

        private void label_Click(object sender, EventArgs e)
        {
            Add(0);
        }
        private void priceTag_Click(object sender, EventArgs e)
        {
            Add(1);
        }

        private void ImportLocal_Click(object sender, EventArgs e)
        {
            Import();
        }
        private void ImportCloud_Click(object sender, EventArgs e)
        {
            // The download dialog is shown modally and filtered by the main form's LabelType. The
            // main form's statistic handler is attached only when one is set.
            FrmDownLoadLabel fr = new FrmDownLoadLabel(frmMain.LabelType);
            fr.Proxy = frmMain.Proxy;
            fr.ItemProxy = frmMain.itemProxy;
            fr.ShowInTaskbar = false;
            if (frmMain.DownloadMenuStatistic != null)
            {
                fr.MenuStatistic += frmMain.DownloadMenuStatistic;
            }
            fr.ShowDialog();
            fr.Dispose();
            // The template list is reloaded through InitLabelModel(0) whatever the dialog's
            // result.
            frmMain.InitLabelModel(0);
        }


        #endregion

        #region 编辑界面
        /// <summary>
        /// 编辑界面调用该窗口
        /// </summary>
        private void InitEditFace()
        {
            tbbAdd.Visible = false;
            tbbEdit.Visible = false;
            tbbDelete.Visible = false;
            tbbsp1.Visible = false;
            tbbPreview.Visible = false;
            tbbExport.Visible = false;
            tbbImport.Visible = false;
            tbbsp2.Visible = false;

            tbbSave.Text = "确定";
            tbbReject.Visible = false;
            tbbExit.Text = "返回";


            ccLabelManager.Visible = false;//关闭模型列表按钮

            tbbPreview.Enabled = false;
        }
        #endregion

        #region 按钮触发事件
        /// <summary>
        /// 新建
        /// </summary>
        private void Add(int labelType)
        {
            // labelType is 0 for barcode templates and 1 for price-tag templates, as the dropdown
            // handlers pass it. Only the main form's SetEnabled is called here.
            manager.Add(labelType);
            frmMain.SetEnabled();
        }
        /// <summary>
        /// 编辑名称
        /// </summary>
        private void Edit()
        {
            manager.Edit();
            frmMain.SetEnabled();
        }
        /// <summary>
        /// 删除当前数据
        /// </summary>
        private void Delete()
        {
            // Both SetEnabled methods run here, and when Delete is reached from the toolbar,
            // toolbar_itemClicked runs this panel's SetEnabled once more.
            manager.Delete();
            frmMain.SetEnabled();
            SetEnabled();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void Export()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "标签导出";
            dialog.DefaultExt = "txt";
            dialog.Filter = "普通文本|*.txt";
            dialog.OverwritePrompt = true;
            dialog.SupportMultiDottedExtensions = false;
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            try
            {
                // The editor's current data is serialized, so unsaved changes are exported too.
                string data = JsonTool.Serialize(frmMain.labelEditor.GetData());
                string file = dialog.FileName;
                // Example: "D:\tags\shelf.v2.txt" loses only its last extension and stays
                // "D:\tags\shelf.v2.txt". "D:\tags\shelf" becomes "shelf.txt". A name starting with a
                // dot, such as ".tag", is kept whole and becomes ".tag.txt".
                int nameStart = file.LastIndexOf("\\") + 1;
                if (file.LastIndexOf(".") > nameStart)
                {
                    file = file.Substring(0, file.LastIndexOf("."));
                }
                file += ".txt";
                // The dialog's overwrite prompt covered the chosen name, which can differ from
                // this normalized path, and any file already at this path is removed before
                // writing.
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                Microsoft.Common.IO.WriteStrToFileForUTF8(file, data, false, true);
                frmMain.SetEnabled();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("错误信息:" + ex.Message, "系统错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// 导入数据
        /// </summary>
        private void Import()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "标签导出";
            dialog.DefaultExt = "txt";
            dialog.Filter = "普通文本|*.txt";
            dialog.SupportMultiDottedExtensions = false;
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            try
            {
                string file = dialog.FileName;
                int nameStart = file.LastIndexOf("\\") + 1;
                // This is the same name rule as Export, so choosing "shelf.v2.txt" reads
                // "shelf.v2.txt".
                if (file.LastIndexOf(".") > nameStart)
                {
                    file = file.Substring(0, file.LastIndexOf("."));
                }
                file += ".txt";
                if (!File.Exists(file))
                {
                    UIAssistorEx.ShowPrompt("文件不存在！");
                    return;
                }
                LabelData label = JsonTool.Deserialize<LabelData>(Microsoft.Common.IO.ReadStrFromFile(file), typeof(LabelData), false);

                //导入的是新插入保存库来的数据
                label.IsNew = true;
                // PaperData.Type is reset to 0, and the tenant and branch are replaced with the
                // logged-in ones from AppCache, so the ids stored in the file are not kept.
                label.PaperData.Type = 0;
                label.TenantId = AppCache.LoginData.TenantId;
                label.BranchId = AppCache.LoginData.BranchId;


                // CurrentLabel is set directly, the manager is refreshed and the label is shown in
                // the editor. Because IsNew is true, this panel's SetEnabled treats the label as
                // unsaved the next time it runs.
                manager.CurrentLabel = label;
                manager.RefreshFace();
                frmMain.labelEditor.ShowData(label);
                frmMain.SetEnabled();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("错误信息:" + ex.Message, "系统错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// 保存当前模型
        /// </summary>
        private void Save()
        {
            manager.Save();
            frmMain.SetEnabled();
            // In edit mode the main form's DialogResult is set to OK. Either way, the list is then
            // reloaded with the current template's LabelId.
            if (frmMain.Caller == "edit")
            {
                frmMain.DialogResult = DialogResult.OK;
            }
            frmMain.InitLabelModel(manager.CurrentLabel.LabelId);
        }

        /// <summary>
        /// 放弃更改回退数据
        /// </summary>
        private void Reject()
        {
            LabelData label = null;
            // A template that was never saved has no source to go back to, so current and source
            // are both cleared and the main form receives null.
            if (CurrentLabel.IsNew)
            {
                manager.CurrentLabel = manager.SourceLabel = label;
            }
            else
            {
                // CurrentLabel becomes the result of Serial.Copy on SourceLabel, cast with "as",
                // and the same object is passed to frmMain.Reject.
                manager.CurrentLabel = label = Microsoft.Common.Serial.Copy(manager.SourceLabel) as LabelData;
            }
            manager.RefreshFace();
            frmMain.Reject(label);
            frmMain.SetEnabled();
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void Exit()
        {
            // Confirmation is asked only when a template is loaded and the designer reports
            // changes. Declining leaves DialogResult untouched.
            if (manager.CurrentLabel != null && frmMain.labelEditor.designer.IsModify)
            {
                if (UIAssistorEx.ShowConfirm("数据已变更，真的放弃修改吗？") != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
            frmMain.DialogResult = DialogResult.Cancel;
        }


        #endregion

        #region 按钮下拉菜单支持

        /// <summary>
        /// 产生下拉菜单
        /// </summary>
        private void tbbAdd_ButtonClick(object sender, EventArgs e)
        {
            // Clicking the main part of the split button opens the same dropdown as its arrow, so
            // a new template always needs a chosen type.
            tbbAdd.ShowDropDown();
        }


        private void tbbImportModel_Click(object sender, EventArgs e)
        {
            // The import button works the same way: its main part only opens the local and cloud
            // choices.
            tbbImport.ShowDropDown();
        }

        #endregion


    }
}
