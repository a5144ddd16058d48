/*
 * Toolbar panel for a product-set screen. It sends toolbar clicks and import menu picks to
 * handlers that open dialogs, call the set or label proxies, and then update the owning
 * FrmSetSetting's navigator tree and list. All of that shared state is reached through the form
 * passed to the constructor. The import options form is created on first use and kept, so its
 * settings last for the panel's lifetime. Every click path ends in SetEnabled, which recomputes
 * the button states. InitData must be called separately to fill the import drop-down.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Common;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Base;
using WinModules.LabelBuilder.AppFace.Child;
using WinModules.LabelBuilder.AppFace.Child.CollectSet;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using WinModules.Common.SelectDialogs.Base;
using WinModules.Common.SelectDialogs.Default;
using WinModules.Common.OtherDialogs;
using WinModules.Common.AssistTool;
using WinModules.LabelBuilder.ImportOptions;

namespace WinModules.LabelBuilder.Index {
    public partial class SetToolPanel : UserControl {
        /// <summary>
        /// 首页
        /// </summary>
        private FrmSetSetting frmIndex;
        /// <summary>
        /// 导入选项窗体
        /// </summary>
        private FrmImportOptions frmOptions;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SetToolPanel(FrmSetSetting _frmIndex) {
            // Every handler, property and SetEnabled reads the navigator, list and Config through
            // this form reference.
            this.frmIndex = _frmIndex;
            InitializeComponent();
        }


        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // InitFace only calls SetEnabled, so the buttons match the tree selection at first
            // display.
            InitFace();
        }

        //---------------------单击事件--------------------------
        private void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e) {
            this.Focus();
            // Dispatch uses the item Name set in the designer. Separators and the tbbImport split
            // button match no case, because imports run from the drop-down items' own Click
            // handler.
            switch (e.ClickedItem.Name) {
                case "tbbAddSet":
                    AddSet();
                    break;
                case "tbbEditSet":
                    EditSet();
                    break;
                case "tbbDeleteSet":
                    DeleteSet();
                    break;
                case "tbbSetImportOptions":
                    SetImportParameters();
                    break;
                case "tbbPrint":
                    PrintLabel();
                    break;
            }
            // This runs after every click, including dialogs that were cancelled, so button states
            // always reflect the current tree and list.
            SetEnabled();
        }
        private void importSource_click(object sender, EventArgs e) {
            // The Tag holds the ImportSourceData attached in CreateImportMenuItems.
            ImportSourceData _sourceData = (sender as ToolStripItem).Tag as ImportSourceData;
            // Sources in the "order" group use the order selector and all others use the generic
            // navigator. Both paths add the result to the list in the same way.
            if (_sourceData.Group == "order") {
                OpenImportDialog_Order(_sourceData);
            }
            else {
                OpenImportDialog_Default(_sourceData);
            }

            SetEnabled();
        }
        private void buttons_click(object sender, EventArgs e) {
            switch ((sender as Button).Name) {
                case "btnLabelManage":
                    this.LabelManager();
                    break;
            }
            SetEnabled();
        }

        //---------------------基础配置--------------------------
        protected PrintSetPresentData SetPresentConfig {
            get { return this.frmIndex.navigator.SetPresentConfig; }
        }
        protected PrintSetProxyBase SetProxy {
            get { return this.frmIndex.Config.PrintSetProxy; }
        }

        /// <summary>
        /// Returns null until the options dialog has been opened once. After that it returns that
        /// form's OptionData.
        /// </summary>
        public object ImportOptions {
            get {
                if (this.frmOptions == null) {
                    return null;
                }
                return this.frmOptions.OptionData;            
            }
        }



        //--------------------数据处理----------------------


        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData() {
            // Appends menu items to the drop-down without clearing the items already there.
            CreateImportMenuItems();
        }
        private void InitFace() {
            SetEnabled();
        }
        /// <summary>
        /// 构造导入菜单项
        /// </summary>
        private void CreateImportMenuItems() {
            // On an error message the error is shown and no menu items are added.
            SQLResult<List<object>> _result = frmIndex.Config.ImportSourceProxy.SelectImportSources();
            if (!string.IsNullOrEmpty(_result.ErrMessage)) {
                UIAssistorEx.ShowError(_result);
                return;
            }
            // Each source becomes one item named by its Key and enabled by its own flag. The data
            // goes in Tag for importSource_click to read back.
            foreach (ImportSourceData _isd in _result.Data) {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Name = _isd.Key;
                menuItem.Text = _isd.Text;
                menuItem.Enabled = _isd.Enabled;
                menuItem.Tag = _isd;
                menuItem.Click += new EventHandler(importSource_click);
                this.tbbImport.DropDownItems.Add(menuItem);

            }
        }



        /// <summary>
        /// 打开导入对话窗体
        /// </summary>
        private void OpenImportDialog_Default(ImportSourceData _sourceData) {
            FrmSelectNavigator f = new FrmSelectNavigator();
            f.Text = _sourceData.Text;
            f.RequestData = _sourceData;
            // GetOptionData hands over the saved options, or a fresh default object if the options
            // dialog was never opened.
            f.OptionData = GetOptionData();
            f.Proxy = frmIndex.Config.ImportSourceProxy;

            SetDialogFace(f);

            // Any result other than OK leaves the list unchanged.
            if (UIAssistorEx.ShowDialog(f, this.ParentForm) != DialogResult.OK) {
                return;
            }

            //给数据列表添加数据
            this.frmIndex.list.AddItems(f.Result, _sourceData, _sourceData.Mapping, false, false);
        }
        /// <summary>
        /// 打开导入对话窗体
        /// </summary>
        private void OpenImportDialog_Order(ImportSourceData _sourceData) {
            WinModules.Common.SelectDialogs.Order.FrmSelectOrder f = new WinModules.Common.SelectDialogs.Order.FrmSelectOrder();
            f.WindowState = FormWindowState.Maximized;
            f.Text = _sourceData.Text;
            f.RequestData = _sourceData;
            f.OptionData = GetOptionData();
            f.Proxy = frmIndex.Config.ImportSourceProxy;
            SetDialogFace(f);

            if (UIAssistorEx.ShowDialog(f, this.ParentForm) != DialogResult.OK) {
                return;
            }
            //给数据列表添加数据
            frmIndex.list.AddItems(f.Result, _sourceData, _sourceData.Mapping, false, false);
        }
        /// <summary>
        /// 设置导入参数
        /// </summary>
        private void SetImportParameters() {
            // The same form instance is reused, so settings made earlier reappear. The dialog's
            // result is not checked.
            FrmImportOptions _frm = frmOptions;
            if (_frm == null) {
                _frm = frmOptions=new FrmImportOptions();
            }
            UIAssistor.ShowMaskDialog(this.ParentForm, _frm);

            // Refreshes the config icon, which depends on the options just edited.
            SetEnabled();
        }
        /// <summary>
        /// 添加商品集
        /// </summary>
        private void AddSet() {
            FrmCreateSet f = new FrmCreateSet();
            // Suggests a default name from the count of top-level nodes, e.g. with 3 root nodes it
            // proposes "商品集4".
            f.txtInput.Text = "商品集" + (this.frmIndex.navigator.tree.Nodes.Count + 1).ToString();
            if (UIAssistor.ShowMaskDialog(this.ParentForm, f) != DialogResult.OK) {
                return;
            }

            //获取结果信息
            SQLResult<object> result = SetProxy.Create(f.Result);
            // A proxy error stops here, so the tree only gains nodes that the proxy actually
            // created.
            if (!string.IsNullOrEmpty(result.ErrMessage)) {
                UIAssistorEx.ShowError(result);
                return;
            }

            // The node is built from result.Data, the record returned by the proxy, not from the
            // dialog text.
            this.frmIndex.navigator.CreateNode(result.Data);
            frmIndex.SetEnabled();




        }
        /// <summary>
        /// 编辑商品集
        /// </summary>
        private void EditSet() {
            FrmCreateSet f = new FrmCreateSet();
            // The Edit button is enabled only when a node is selected, as set in SetEnabled.
            f.txtInput.Text = this.frmIndex.navigator.tree.SelectedNode.Text;
            if (UIAssistor.ShowMaskDialog(this.ParentForm, f) != DialogResult.OK) {
                return;
            }
            // The renamed object is built from the selected node's Tag. The node itself changes
            // only through UpdateNode after the proxy succeeds.
            object _newData = Serial.Copy(this.frmIndex.navigator.tree.SelectedNode.Tag);
            // The property written is named by configuration (SetDisplayName), not fixed here.
            Entity.SetProperty(_newData, SetPresentConfig.SetDisplayName, f.Result);

            SQLResult<object> result = SetProxy.Update(_newData);
            if (!string.IsNullOrEmpty(result.ErrMessage)) {
                UIAssistorEx.ShowError(result);
                return;
            }

            this.frmIndex.navigator.UpdateNode(result.Data);
            frmIndex.SetEnabled();

        }
        /// <summary>
        /// 删除商品集
        /// </summary>
        private void DeleteSet() {
            // Only an OK answer continues. Anything else cancels the delete.
            if (UIAssistorEx.ShowYesNo(string.Format("真的要删除【{0}】吗？", this.frmIndex.navigator.tree.SelectedNode.Text)) != DialogResult.OK) {
                return;
            }
            // The node's Tag object is what the proxy deletes.
            SQLResult<object> result = SetProxy.Delete(this.frmIndex.navigator.tree.SelectedNode.Tag);
            if (!string.IsNullOrEmpty(result.ErrMessage)) {
                UIAssistorEx.ShowError(result);
                return;
            }

            // Runs only after a successful delete, while that node is still the selection.
            this.frmIndex.navigator.DeleteNode();
            this.frmIndex.SetEnabled();
        }
        /// <summary>
        /// 保存商品集
        /// </summary>
        private void SaveSet() {

        }
        /// <summary>
        /// 保存商品集到
        /// </summary>
        private void SaveAsSet() {

        }
        /// <summary>
        /// 标签管理
        /// </summary>
        private void LabelManager() {
            WinModules.LabelBuilder.LabelManage.FrmMain f = new WinModules.LabelBuilder.LabelManage.FrmMain();
            // The label proxy, the cloud-download flag and the parent from GetParent all come from
            // the owning form.
            f.Proxy = frmIndex.Config.LabelProxy;
            f.Tag = this.frmIndex.GetParent();
            f.IsOnlyShowCloseButton = true;
            f._IsCanDownLoadCloudLabel = frmIndex._IsCanDownLoadCloudLabel;
            UIAssistorEx.ShowDialog(f, this.ParentForm);
        }
        /// <summary>
        /// 打印标签
        /// </summary>
        private void PrintLabel() {

            WinModules.LabelBuilder.PrintBrowser.FrmMain f = new WinModules.LabelBuilder.PrintBrowser.FrmMain(-1);
            f.LabelProxy = frmIndex.Config.LabelProxy;
            // Prints whatever the list currently holds. The button is enabled only when
            // list.IsCanPrint is true.
            f.PrintList = this.frmIndex.list.GetData();
            f.Tag = this.frmIndex.GetParent();
            f.IsOnlyShowCloseButton = true;
            UIAssistorEx.ShowDialog(f, this.ParentForm);

        }


        /// <summary>
        /// 根据当前表格状态设置按钮状态状态
        /// </summary>
        public void SetEnabled() {
            // The owning form may not have its navigator yet, e.g. during OnLoad, so nothing is
            // changed then.
            if (this.frmIndex.navigator == null) {
                return;
            }
            // Edit, delete and import depend only on the tree selection. Print depends on the
            // list.
            bool hasSelected = (this.frmIndex.navigator.tree.SelectedNode != null);

            this.tbbEditSet.Enabled = hasSelected;
            this.tbbDeleteSet.Enabled = hasSelected;
            this.tbbImport.Enabled =  hasSelected;
            this.tbbPrint.Enabled = this.frmIndex.list.IsCanPrint();
            // The icon is enabled only when the options form exists and its price option has
            // IsAutoCalculate set. The null test comes first, so OptionData is not read when the
            // form is missing.
            if ((this.frmOptions == null)||(!this.frmOptions.OptionData.PriceOptionData.IsAutoCalculate)) {
                this.tbbSetImportOptions.Image = Microsoft.WinModules.Properties.Resources.config_disabled;
            }
            else {
                this.tbbSetImportOptions.Image = Microsoft.WinModules.Properties.Resources.config_enable;
            }

          
        }
        private void SetDialogFace(FrmSelectBase _dialog) {
            // Gives both import dialogs the same fixed 950x685 size and fonts.
            _dialog.Size = new Size(950, 685);
            _dialog.TitleFont = new Font("微软雅黑", 10f, FontStyle.Bold);
            _dialog.Toolbar.Font = new Font("宋体", 9f);
            _dialog.StructBlockStyle.Header.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
            _dialog.StructBlockStyle.Header.OffsetY = -1;
            _dialog.StructBlockStyle.Body.Font = new Font("宋体", 9f, FontStyle.Bold);


        }
        private ImportOptionsData GetOptionData() {
            // Returns the live options object, so dialogs see the current settings. Without the
            // form, each call builds a new default, and callers never get null.
            if (this.frmOptions != null) {
                return this.frmOptions.OptionData;
            }
            return new ImportOptionsData();
        }


    }
}
