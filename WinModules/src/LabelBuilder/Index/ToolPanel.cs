/*
 * Runs the toolbar above the label screen and sends each click to the host FrmIndex, which owns
 * the set navigator, the goods list and the proxy configuration. After construction, OnLoad
 * decides which buttons are shown and enabled, and InitData, once called, fills the import-source
 * menu, the set dropdown and the settings dropdown. Set actions go through SetProxy and then copy
 * the result into the navigator tree. Import actions open a select dialog and push its result into
 * the goods list, and print sends the ticked rows to the print browser. Every handler ends with
 * SetEnabled so button states follow the current tree selection and list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.Default.Buttons;
using Microsoft.WinControls.Default.Toolbar;
using Microsoft.WinControls.Common;
using WinModules.Common.SelectDialogs.Base;
using System.Drawing;
using WinModules.Common.SelectDialogs.Default;
using Microsoft.Common;
using WinModules.LabelBuilder.LabelManage;
using Child = WinModules.LabelBuilder.AppFace.Child;
using WinModules.Common.AssistTool;
using System.Data;
using WinModules.LabelBuilder.ImportOptions;
using WinModules.Common.OtherDialogs;
using Newtonsoft.Json.Linq;

namespace WinModules.LabelBuilder.Index
{
    /// <summary>
    /// 功能栏控件
    /// </summary>
    public partial class ToolPanel : UserControl
    {
        #region---------变量------------------------------------------------------------------

        /// <summary>
        /// Host form handed in through the constructor; every proxy, the navigator and the goods
        /// list are reached through it.
        /// </summary>
        FrmIndex frmIndex;
        /// <summary>
        /// Stays null until the first SetImportParameters, then is kept, so options entered once
        /// carry over to later imports.
        /// </summary>
        FrmImportOptions frmOptions;//扩展列引入设置

        #endregion

        #region---------属性------------------------------------------------------------------

        /// <summary>
        /// Both properties read through frmIndex on every access, so they reflect whatever
        /// configuration the host holds at that moment.
        /// </summary>
        protected WinModules.LabelBuilder.AppFace.Child.CollectSet.PrintSetPresentData SetPresentConfig { get { return frmIndex.navigator.SetPresentConfig; } }
        protected WinModules.LabelBuilder.AppFace.Child.CollectSet.PrintSetProxyBase SetProxy { get { return frmIndex.Config.PrintSetProxy; } }

        /// <summary>
        /// 引用单据行为参数
        /// </summary>
        public object ImportOptions
        {
            // Returns null when the options dialog was never opened, unlike GetOptionData, which
            // returns a fresh default instead.
            get { return frmOptions == null ? null : frmOptions.OptionData; }
        }

        #endregion


        #region---------构造------------------------------------------------------------------

        public ToolPanel(FrmIndex _frmIndex)
        {
            // The host is stored before InitializeComponent, so it is already in place by the time
            // OnLoad and SetVisible read frmIndex.Type.
            this.frmIndex = _frmIndex;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitFace();
        }

        private void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Takes focus before dispatching, so the click lands on the toolbar first.
            this.Focus();
            // Split buttons also raise ItemClicked, but their names match no case here, so only
            // SetEnabled runs for them.
            switch (e.ClickedItem.Name)
            {
                case "tbbAddSet"://新增商品集
                    AddSet();
                    break;
                case "tbbEditSet"://修改商品集
                    EditSet();
                    break;
                case "tbbDeleteSet"://删除商品集
                    DeleteSet();
                    break;
                case "tbbItemSelect"://商品选择
                    // The first import source is stored on this button's Tag by
                    // CreateImportMenuItems, so plain item selection always uses that source with
                    // the default dialog.
                    Child.ImportSource.ImportSourceData importData = e.ClickedItem.Tag as Child.ImportSource.ImportSourceData;
                    OpenImportDialog_Default(importData);
                    break;
                case "tbbSetImportOptions"://设置导入参数
                    SetImportParameters();
                    break;
                case "tbbPrint":
                    PrintLabel();//打印
                    break;
                case "tbbLabelManage"://标签管理
                    LabelManager();
                    break;
                case "tbbBack":
                    // Called before DialogResult is set, so it runs before the form starts
                    // closing; setting DialogResult closes a modally shown form.
                    frmIndex.RemoveClosingEvent();
                    frmIndex.DialogResult = DialogResult.Cancel;
                    break;
                case "tbbPrintSetting"://打印设置
                    FrmPrintSetting.FrmPrintSetting frmPrintSetting = new FrmPrintSetting.FrmPrintSetting();
                    frmPrintSetting.Proxy = frmIndex.Config.LabelProxy;
                    // A LabelType of -1 means no type is fixed, so the dialog keeps its own
                    // default in that case.
                    if (this.frmIndex.LabelType != -1) frmPrintSetting.LabelType = frmIndex.LabelType;
                    frmPrintSetting.ShowDialog();
                    break;
            }
            SetEnabled();
        }

        private void importSource_click(object sender, EventArgs e)
        {
            // Sources whose Group is "order" get the order-specific dialog and the rest get the
            // generic navigator; the two paths differ only in the dialog type and the last flag
            // passed to AddItems.
            Child.ImportSource.ImportSourceData importData = (sender as ToolStripItem).Tag as Child.ImportSource.ImportSourceData;
            if (importData.Group == "order")
            {
                OpenImportDialog_Order(importData);
            }
            else
            {
                OpenImportDialog_Default(importData);
            }
            SetEnabled();
        }

        private void buttons_click(object sender, EventArgs e)
        {
            switch ((sender as Button).Name)
            {
                case "btnLabelManage":
                    LabelManager();
                    break;
            }

            SetEnabled();
        }

        #endregion

        #region---------方法------------------------------------------------------------------

        /// <summary>
        /// 初始化窗体数据
        /// </summary>
        public void InitData()
        {
            CreateImportMenuItems();
            InitSetList();
            InitSetting();
        }

        private void InitFace()
        {
            SetEnabled();
            SetVisible();
        }

        /// <summary>
        /// Rebuilds the set dropdown from scratch, so it is also called after a nested screen may
        /// have added sets.
        /// </summary>
        private void InitSetList()
        {
            tbbSetSelect.DropDownItems.Clear();
            // Passes a fixed name, so AddSet skips the naming dialog and goes straight to
            // SetProxy.Create.
            AddSet("上次使用商品集");
            foreach (var item in SetProxy.Select().Data)
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Name = Entity.GetValue<string>(item, SetPresentConfig.SetPrimaryName);
                menu.Text = Entity.GetValue<string>(item, SetPresentConfig.SetDisplayName);
                menu.Enabled = true;
                menu.Tag = item;
                menu.Click += SetList_click;
                // With Type 0 every set is listed and the last-used set is moved to the top; with
                // any other Type that set is left out of the menu.
                if (frmIndex.Type == 0 || menu.Text != "上次使用商品集")
                {
                    if (menu.Text == "上次使用商品集")
                    {
                        tbbSetSelect.DropDownItems.Insert(0, menu);
                    }
                    else
                    {
                        tbbSetSelect.DropDownItems.Add(menu);
                    }
                }
                // With Type 0 the last-used set's id is recorded; with Type 1 the id is reset to 0
                // once for each set returned.
                if (menu.Text == "上次使用商品集" && frmIndex.Type == 0)
                {
                    this.SetProxy.SetLastSetId(Convert.ToInt64(menu.Name));

                }
                else if (frmIndex.Type == 1)
                {
                    this.SetProxy.SetLastSetId(0);
                }
            }
            if (tbbSetSelect.DropDownItems.Count > 0)
                tbbSetSelect.DropDownItems[0].Image = Microsoft.WinModules.Properties.Resources.confirm;

            ToolStripMenuItem itemNew = new ToolStripMenuItem();
            itemNew.Name = "AddSet";
            itemNew.Text = "新增商品集";
            itemNew.Enabled = true;
            itemNew.Click += SetList_click;
            tbbSetSelect.DropDownItems.Add(itemNew);
            // With no set listed, the first item is 新增商品集 itself and there is nothing to load.
            if (tbbSetSelect.DropDownItems[0] != itemNew)
                frmIndex.list.LoadData(new TreeNode() { Text = tbbSetSelect.DropDownItems[0].Text, Tag = tbbSetSelect.DropDownItems[0].Tag }, false);
        }

        private void SetList_click(object sender, EventArgs e)
        {
            if ((sender as ToolStripItem).Name == "AddSet")
            {
                // Picking "AddSet" opens a second, borderless, maximized FrmIndex built with the
                // arguments 1, -1, false that shares this host's Config. Once it closes, the
                // navigator is reloaded and the dropdown rebuilt so any new sets appear.
                FrmIndex fmIndex = new FrmIndex(1, -1, false);
                fmIndex._IsCanDownLoadCloudLabel = frmIndex._IsCanDownLoadCloudLabel;
                fmIndex.Config = frmIndex.Config;
                fmIndex.FormBorderStyle = FormBorderStyle.None;
                fmIndex.WindowState = FormWindowState.Maximized;
                fmIndex.ShowInTaskbar = false;
                fmIndex.ShowDialog();
                fmIndex.Dispose();
                // The closed window had made itself the mask owner; the mask goes back to this one.
                UIAssistorEx.MaskForm = frmIndex;
                frmIndex.navigator.LoadData();
                InitSetList();
                return;
            }
            // Selection is matched by primary value rather than by reference, because the dropdown
            // items are recreated on every rebuild.
            string selectName = Entity.GetValue<string>((sender as ToolStripItem).Tag, SetPresentConfig.SetPrimaryName);
            int i = 0;
            foreach (ToolStripMenuItem item in tbbSetSelect.DropDownItems)
            {
                if (selectName == item.Name)
                {
                    item.Image = Microsoft.WinModules.Properties.Resources.confirm;
                    // Assumes the i-th dropdown item corresponds to the i-th tree node, so the
                    // dropdown order and the navigator order must stay aligned.
                    frmIndex.navigator.tree.SelectedNode = frmIndex.navigator.tree.Nodes[i];
                }
                else
                {
                    item.Image = null;
                }
                i++;
            }
        }

        private void InitSetting()
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Name = "LabelManage";
            item.Text = "模板设计";
            item.Enabled = true;
            item.Click += Setting_click;
            tbbSetting.DropDownItems.Add(item);
            item = new ToolStripMenuItem();
            item.Name = "PrintSetting";
            item.Text = "打印设置";
            item.Enabled = true;
            item.Click += Setting_click;
            tbbSetting.DropDownItems.Add(item);
            // The electronic shelf-label entry is added only when the host reports IsElectronic.
            if (frmIndex.IsElectronic)
            {
                item = new ToolStripMenuItem();
                item.Name = "ElectronicSetting";
                item.Text = "电子价签设置";
                item.Enabled = true;
                item.Click += Setting_click;
                tbbSetting.DropDownItems.Add(item);
            }
        }

        private void Setting_click(object sender, EventArgs e)
        {
            switch ((sender as ToolStripMenuItem).Name)
            {
                case "LabelManage":
                    LabelManager();
                    break;
                case "PrintSetting":
                    FrmPrintSetting.FrmPrintSetting frmPrintSetting = new FrmPrintSetting.FrmPrintSetting();
                    frmPrintSetting.Proxy = frmIndex.Config.LabelProxy;
                    if (this.frmIndex.LabelType != -1) frmPrintSetting.LabelType = frmIndex.LabelType;
                    // Only this menu path sets IsShowSingleType; the toolbar tbbPrintSetting path
                    // leaves it at its default.
                    frmPrintSetting.IsShowSingleType = true;
                    frmPrintSetting.ShowDialog();
                    break;
                case "ElectronicSetting":
                    FrmElectronicSetting.FrmElectronicSetting frmElectronicSetting = new FrmElectronicSetting.FrmElectronicSetting();
                    frmElectronicSetting.ShowDialog();
                    // settingList is cleared after the dialog closes, so anything the list kept
                    // from before the dialog is dropped.
                    frmIndex.list.settingList = null;
                    break;
            }

        }

        /// <summary>
        /// 生成导入菜单
        /// 通过解析当前生成导入菜单
        /// </summary>
        private void CreateImportMenuItems()
        {
            // If the source query reports an error, it is shown and no import menu is built at
            // all.
            SQLResult<List<object>> result = frmIndex.Config.ImportSourceProxy.SelectImportSources();
            if (!string.IsNullOrEmpty(result.ErrMessage))
            {
                UIAssistorEx.ShowError(result);
                return;
            }

            foreach (Child.ImportSource.ImportSourceData item in result.Data)
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Name = item.Key;
                menu.Text = item.Text;
                menu.Enabled = item.Enabled;
                menu.Tag = item;
                menu.Click += importSource_click;
                // The first source becomes the target of the plain item-select button and the rest
                // go to the import dropdown. For example, with sources A, B and C, A sits behind
                // the select button and B and C appear in the dropdown. On a second call the Tag
                // is already set, so every source goes to the dropdown.
                if (this.tbbItemSelect.Tag == null)
                    this.tbbItemSelect.Tag = item;
                else
                    tbbImport.DropDownItems.Add(menu);
            }
        }

        /// <summary>
        /// 默认对话框打开
        /// </summary>
        private void OpenImportDialog_Default(Child.ImportSource.ImportSourceData _sourceData)
        {
            FrmSelectNavigator dialog = new FrmSelectNavigator();
            dialog.IsHideStatusButtons = true;
            dialog.Text = _sourceData.Text;
            dialog.RequestData = _sourceData;
            // Uses saved import options if they exist, otherwise a fresh default object.
            dialog.OptionData = GetOptionData();
            dialog.Proxy = frmIndex.Config.ImportSourceProxy;
            SetDialogFace(dialog);
            // A cancelled dialog adds nothing to the list.
            if (UIAssistorEx.ShowDialog(dialog, null) != DialogResult.OK)
                return;
            frmIndex.list.AddItems(dialog.Result, _sourceData, _sourceData.Mapping, false, true);
        }

        /// <summary>
        /// 采购单标签的特殊对话框
        /// </summary>
        private void OpenImportDialog_Order(Child.ImportSource.ImportSourceData _sourceData)
        {
            WinModules.Common.SelectDialogs.Order.FrmSelectOrder dialog = new WinModules.Common.SelectDialogs.Order.FrmSelectOrder();
            dialog.IsHideStatusButtons = true;
            dialog.Text = _sourceData.Text;
            dialog.RequestData = _sourceData;
            dialog.OptionData = GetOptionData();
            dialog.Proxy = frmIndex.Config.ImportSourceProxy;
            SetDialogFace(dialog);
            if (UIAssistorEx.ShowDialog(dialog, null) != DialogResult.OK)
                return;
            frmIndex.list.AddItems(dialog.Result, _sourceData, _sourceData.Mapping, false, false);
        }

        /// <summary>
        /// 设置导入参数
        /// </summary>
        private void SetImportParameters()
        {
            if (frmOptions == null)
                frmOptions = new FrmImportOptions();

            // The same frmOptions instance is shown each time, so its OptionData keeps the last
            // values entered.
            UIAssistor.ShowMaskDialog(this.ParentForm, frmOptions, PanelDockStyle.Full, 0);
            SetEnabled();
        }

        /// <summary>
        /// With no name, the user is asked for one and the new node is added to the tree. With a
        /// name, the set is created silently and neither the tree nor the error is touched.
        /// </summary>
        private void AddSet(string name = null)
        {
            SQLResult<object> result = null;
            if (string.IsNullOrEmpty(name))
            {
                FrmCreateSet dialog = new FrmCreateSet();
                // Suggests the next ordinal name; for example, with 3 nodes in the tree the box is
                // prefilled with 商品集4.
                dialog.txtInput.Text = "商品集" + (frmIndex.navigator.tree.Nodes.Count + 1);
                if (UIAssistor.ShowMaskDialog(this.ParentForm, dialog, PanelDockStyle.Full, 0) != DialogResult.OK)
                    return;
                result = SetProxy.Create(dialog.Result);
                if (!string.IsNullOrEmpty(result.ErrMessage))
                {
                    UIAssistorEx.ShowError(result);
                    return;
                }
                frmIndex.navigator.CreateNode(result.Data);
                frmIndex.SetEnabled();
                return;
            }
            result = SetProxy.Create(name);
        }

        /// <summary>
        /// Reached only while the button is enabled, which SetEnabled ties to a tree node being
        /// selected.
        /// </summary>
        private void EditSet()
        {
            FrmCreateSet dialog = new FrmCreateSet();
            dialog.txtInput.Text = frmIndex.navigator.tree.SelectedNode.Text;
            if (UIAssistor.ShowMaskDialog(this.ParentForm, dialog, PanelDockStyle.Full, 0) != DialogResult.OK)
                return;
            object setData = frmIndex.navigator.tree.SelectedNode.Tag;
            // The new display name is written onto the object returned by Serial.Copy, and the
            // tree node is updated only from the data Update returns on success.
            setData = Serial.Copy(setData);
            Entity.SetProperty(setData, SetPresentConfig.SetDisplayName, dialog.Result);
            SQLResult<object> result = SetProxy.Update(setData);
            if (!string.IsNullOrEmpty(result.ErrMessage))
            {
                UIAssistorEx.ShowError(result);
                return;
            }
            frmIndex.navigator.UpdateNode(result.Data);
            frmIndex.SetEnabled();
        }

        private void DeleteSet()
        {
            // Deletion proceeds only when the confirm dialog returns OK; the node is removed from
            // the tree only after the proxy reports no error.
            if (UIAssistorEx.ShowYesNo(string.Format("真的要删除【{0}】吗？", frmIndex.navigator.tree.SelectedNode.Text)) != DialogResult.OK)
                return;
            SQLResult<object> result = SetProxy.Delete(frmIndex.navigator.tree.SelectedNode.Tag);
            if (!string.IsNullOrEmpty(result.ErrMessage))
            {
                UIAssistorEx.ShowError(result);
                return;
            }
            frmIndex.navigator.DeleteNode();
            frmIndex.SetEnabled();
        }

        private void SaveSet()
        {
        }

        private void SaveAsSet()
        {
        }

        private void LabelManager()
        {
            // Passes the host's label and print-item proxies, its parent and its LabelType to the
            // template designer, and forwards the host's statistic handlers only when they are
            // set.
            WinModules.LabelBuilder.LabelManage.FrmMain frm = new FrmMain();
            frm.Proxy = frmIndex.Config.LabelProxy;
            frm.itemProxy = frmIndex.Config.PrintItemProxy;
            frm.Tag = frmIndex.GetParent();
            frm.IsOnlyShowCloseButton = true;
            if (frmIndex.DownloadMenuStatistic != null)
                frm.DownloadMenuStatistic += frmIndex.DownloadMenuStatistic;
            if (frmIndex.OpenDesignMenuStatistic != null)
                frm.OpenMenuStatistic += frmIndex.OpenDesignMenuStatistic;
            frm._IsCanDownLoadCloudLabel = frmIndex._IsCanDownLoadCloudLabel;
            frm.LabelType = frmIndex.LabelType;
            UIAssistorEx.ShowDialog(frm, this.ParentForm);
        }

        public void PrintLabel()
        {
            // GetData(false) yields the ticked goods; a null or empty result shows a prompt and
            // opens no print window.
            object resultData = frmIndex.list.GetData(false);
            if (resultData == null || (resultData as List<object>).Count <= 0)
            {
                MessageBox.Show("请先勾选打印商品！");
                return;
            }
            LabelBuilder.PrintBrowser.FrmMain frm = new LabelBuilder.PrintBrowser.FrmMain(frmIndex.LabelType);
            frm.LabelProxy = frmIndex.Config.LabelProxy;
            frm.PrintList = resultData;
            frm.Tag = frmIndex.GetParent();
            frm.IsOnlyShowCloseButton = true;
           UIAssistorEx.ShowDialog(frm, this.ParentForm);
           
        }

        public void SetEnabled()
        {
            // These buttons are reset to disabled first, so they stay off while the navigator is
            // not yet created. tbbSetting is not reset here and keeps its previous state until
            // then.
            tbbEditSet.Enabled = false;
            tbbDeleteSet.Enabled = false;
            tbbPrint.Enabled = false;
            tbbItemSelect.Enabled = false;
            tbbImport.Enabled = false;
            if (frmIndex.navigator == null)
                return;
            // Set editing, deleting, settings and importing all depend only on a tree node being
            // selected; print depends instead on the list's IsCanPrint.
            bool hasData = frmIndex.navigator.tree.SelectedNode != null;
            tbbEditSet.Enabled = hasData;
            tbbDeleteSet.Enabled = hasData;
            tbbSetting.Enabled = hasData;
            tbbItemSelect.Enabled = hasData;
            tbbImport.Enabled = hasData;
            tbbPrint.Enabled = frmIndex.list.IsCanPrint();
        }

        private void SetDialogFace(FrmSelectBase _dialog)
        {
            // Gives both import dialogs the same fixed size and fonts.
            _dialog.Size = new Size(750, 485);
            _dialog.TitleFont = new Font("微软雅黑", 10f, FontStyle.Bold);
            _dialog.Toolbar.Font = new Font("宋体", 9f);
            _dialog.StructBlockStyle.Header.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
            _dialog.StructBlockStyle.Header.OffsetY = -1;
            _dialog.StructBlockStyle.Body.Font = new Font("宋体", 9f, FontStyle.Bold);
        }

        private Child.ImportSource.ImportOptionsData GetOptionData()
        {
            return frmOptions == null ? new Child.ImportSource.ImportOptionsData() : frmOptions.OptionData;
        }

        /// <summary>
        /// 设置标签模块下不可见按钮
        /// </summary>
        private void SetVisible()
        {
            // Type 0 hides the set-management buttons, while other types hide the set picker,
            // settings and print. InitSetList also uses Type to decide whether the last-used set
            // appears.
            if (frmIndex.Type == 0)
            {
                tbbAddSet.Visible = false;
                tbbEditSet.Visible = false;
                tbbDeleteSet.Visible = false;
            }
            else
            {
                tbbSetSelect.Visible = false;
                tbbSetting.Visible = false;
                tbbPrint.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Clicking the main part of each split button opens its dropdown, so both halves of the
        /// button behave the same.
        /// </summary>
        private void tbbSetSelect_ButtonClick(object sender, EventArgs e)
        {
            tbbSetSelect.ShowDropDown();
        }

        private void tbbImport_ButtonClick(object sender, EventArgs e)
        {
            tbbImport.ShowDropDown();
        }

        private void tbbSetting_ButtonClick(object sender, EventArgs e)
        {
            tbbSetting.ShowDropDown();
        }

    }
}
