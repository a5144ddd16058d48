/*
 * Runs the panel that lists the goods queued for label printing, and keeps the grid, its tick
 * column and the toolbar buttons in step with the store behind the item proxy. A tree node picked
 * in the navigator decides which rows LoadData fetches. That node is remembered so that refresh,
 * adds and the weighing-unit change can reload the same set. Adding, deleting, editing a cell and
 * setting copy counts each write through a proxy first and then reload the grid. Every button
 * click, cell click or add ends with SetEnabled, so the buttons always match the current rows and
 * ticks. The electronic-label sync reads three stored settings once and caches them in
 * settingList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Common;

using WinModules.LabelBuilder.AppFace.Child.CollectSet;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;

using Microsoft.WinControls.Common;
using Microsoft.WinControls.Default.DataGrid;

using WinModules.LabelBuilder.Common.AssistTool;

using WinModules.Common.AssistTool;
using WinModules.Common.OtherDialogs;
using Microsoft.WinControls.Default.SelectControl;
using Microsoft.WinControls.Default.FlashPanel;
using Microsoft.WinControls.Base;

using System.Drawing;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Designers.CacheDao.Print;
using ZXing.Common;
using ZXing;
using System.Drawing.Printing;
using Newtonsoft.Json;
using WinModules.LabelBuilder.Common;

namespace WinModules.LabelBuilder.Index
{
    public partial class PrintList : UserControl
    {
        private FrmIndex frmIndex;
        private ToolStrip toolbar;
        /// <summary>
        /// Copy counts are saved through this proxy, while row fetches, inserts, deletes and cell
        /// edits go through itemProxy.
        /// </summary>
        private PrintSetProxyBase setProxy;
        private PrintItemProxyBase itemProxy;
        /// <summary>
        /// Grid and search layout metadata, fetched once by SelectPresent; InitFace and AddItems
        /// read it, so it must be loaded before either runs.
        /// </summary>
        private PrintItemPresentData m_present;
        /// <summary>
        /// The node last passed to LoadData, reused whenever a caller passes null, as refresh and
        /// the weighing-unit change do.
        /// </summary>
        private TreeNode m_curNode;
        /// <summary>
        /// Holds the electronic-label settings keyed by name; it is filled lazily by
        /// GetElectronicSetting.
        /// </summary>
        public Dictionary<string, string> settingList;

        /// <summary>
        /// Both proxies come from the owning form's config, so this panel shares their state, such
        /// as WeighingUnit, with the rest of the form.
        /// </summary>
        public PrintList(FrmIndex _frmIndex,ToolStrip _toolbar)
        {
            this.frmIndex = _frmIndex;
            this.toolbar = _toolbar;
            this.setProxy = _frmIndex.Config.PrintSetProxy;
            this.itemProxy = _frmIndex.Config.PrintItemProxy;

            InitializeComponent();
        }

        /// <summary>
        /// InitFace runs here rather than in the constructor, once the designer controls exist and
        /// the control is being shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            InitFace();
        }
        
        #region 工具条事件

        /// <summary>
        /// Each button is routed by its control name, so renaming a button in the designer silently
        /// stops its action.
        /// </summary>
        private void buttons_click(object sender, EventArgs e)
        {            
            switch ((sender as Button).Name)
           {
               // 清除数据
               case "btnClearData": ClearData();
                   break;
               // 删除 目的记录
               case "btnDelete": Delete();
                   break;
               case "btnSetPrintCount": SetPrintCount();
                   break;
               // 清除勾选
               case "btnClearChecked": ClearChecked();
                   break;
               //全选
               case "btnSelectAll": SelectAll();
                   break;
               //刷新
               case "btnRefresh": LoadData(null, false);
                  break;
               //下传数据
               case "btnDownload": itemProxy.DownLoad();
                  break;
               //打印标签
               case "btnPrint": frmIndex.toolPanel.PrintLabel();
                  break;
               case "btnElectronicSynchronize": //同步电子价签数据
                   SendElectronicData();
                   break;
           }
            // This runs after every action, whether it succeeded or not, so the button states
            // follow whatever rows and ticks are left.
            SetEnabled();
        }

        #endregion
        
        #region 搜索行为

        private void wsSearch_searching(Control _dataCtrl, Form _dialog, string _searchText)
        {
            SelectItemList(_searchText);
        }

        /// <summary>
        /// The chosen search hit goes through AddItems with the search mapping and isGetOriginal
        /// set, so goods already listed are not inserted twice and the reload ticks only the last
        /// row.
        /// </summary>
        private void wsSearch_afterSelect(object sender, object _data)
        {
            List<object> list = new List<object>() { _data };
            AddItems(list, null, m_present.SearchingMapping, true, true);

            (wsSearch.PopupForm as FrmDropDownListOne).dg.DataSource = null;

            // The box is cleared and refocused so a scanner or the keyboard can enter the next
            // item at once.
            wsSearch.TextBox.Text = "";
            wsSearch.TextBox.Enabled = false;
            wsSearch.TextBox.Enabled = true;
            wsSearch.TextBox.Focus();

            // The tool panel's own buttons depend on this list having rows, so they are refreshed
            // too.
            frmIndex.toolPanel.SetEnabled();
        }
        #endregion

        #region dg event

        /// <summary>
        /// Only a click in the check column toggles the tick, but the colours and button states are
        /// refreshed after any click.
        /// </summary>
        private void dg_cellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dg.Columns[dg.CheckColumnName].Index == e.ColumnIndex)
            {
                dg.SwitchCellCheckStatus(e.RowIndex);
            }
            SetCellsForColor();
            SetEnabled();
        }

        /// <summary>
        /// Double-clicking any read-only cell toggles that row's tick, so the whole row works as a
        /// toggle except its editable cells.
        /// </summary>
        private void dg_cellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dg.Columns[e.ColumnIndex].ReadOnly)
            {
                dg.SwitchCellCheckStatus(e.RowIndex);
                SetCellsForColor();
            }
        }

        /// <summary>
        /// Header cells (index -1) are skipped, because they have no bound row.
        /// </summary>
        private void dg_cellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) { return; }
            DataGridViewColumn column = dg.Columns[e.ColumnIndex];
            DataGridViewCheckBoxColumn checkCol = dg.Columns[dg.CheckColumnName] as DataGridViewCheckBoxColumn;
            DataGridViewCell cell = dg.Rows[e.RowIndex].Cells[e.ColumnIndex];
            
            object row = dg.Rows[e.RowIndex].DataBoundItem;
            if (column.ReadOnly == false)
            {
                // Both sides are compared as strings, so a boxed bool and its string form match.
                // Example: TrueValue true gives "True" on both sides.
                bool rowIsChecked = Entity.GetValue<string>(row, dg.CheckColumnName) == checkCol.TrueValue.ToString();
                e.CellStyle.ForeColor = rowIsChecked ? Color.Red : SystemColors.Highlight;
            }
            else
            {
                // Read-only cells get a light grey background to set them apart from the editable
                // ones.
                cell.Style.BackColor = Color.FromArgb(245, 245, 245);
            }
        }

        /// <summary>
        /// Any edited value other than the tick is saved at once, one bound row per call.
        /// </summary>
        private void dg_cellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //勾选时不保存
            if (dg.Columns[e.ColumnIndex].Name == dg.CheckColumnName) { return; }

            //update
            List<object> rows = new List<object>();
            rows.Add(dg.Rows[e.RowIndex].DataBoundItem);
            // On failure the error is shown but the edited value stays in the grid, so what is
            // shown and what is stored can differ until the next reload.
            SQLResult<object> res = itemProxy.Update(rows);
            if (!string.IsNullOrEmpty(res.ErrMessage))
            {
                UIAssistorEx.ShowError(res);
                return;
            }
        }

        /// <summary>
        /// Cancelling stops the grid from raising its default error dialog when a typed value can't
        /// be converted.
        /// </summary>
        private void dg_dataError(object sender, DataGridViewDataErrorEventArgs e)
        { e.Cancel = true; }

        #endregion

        #region 公共

        /// <summary>
        /// If both the node passed in and the remembered node are null, nothing is loaded and the
        /// grid keeps its current rows.
        /// </summary>
        public void LoadData(TreeNode _node, bool isCheckLastOne = false)
        {
            if (_node == null) { _node = m_curNode; }
            m_curNode = _node;
            if (_node == null) { return; }


            PrintItemQuery query = new PrintItemQuery();
            query.OwnerData = _node.Tag;

            //重新加载
            SQLResult<List<object>> res = itemProxy.Select(query);
            if (!string.IsNullOrEmpty(res.ErrMessage))
            {
                UIAssistorEx.ShowError(res);
                return;
            }
            // Rebinding drops all ticks, so the step below always re-ticks the rows.
            dg.SetBindSource<object>(res.Data);

            // A search add ticks only the newest row and scrolls to it; every other reload ticks
            // all rows.
            if (isCheckLastOne)
            {
                SelectLastOne();
            }
            else
            {
                SelectAll();
            }
        }

        /// <summary>
        /// _list is turned into rows of the present's data type using _mapping. Rows already shown
        /// are dropped, and the rest are inserted with the current set id as parent before the list
        /// reloads.
        /// </summary>
        public void AddItems(object _list,
            ImportSourceData _sourceData,
            string _mapping = "",
            bool isSearchAdd = false,
            bool isGetOriginal = false)
        {
            PrintItemPresentData cp = m_present;
            List<object> source = Entity.CreateList
                (_list, cp.PrintListPresent.DataObjectType, _mapping);
            //判断是否重复插入
            List<object> inserts = new List<object>();
            // When isGetOriginal is set and the current node's text differs from the literal here,
            // the stored rows of that node are added to both source and inserts before the
            // duplicate check.
            if (isGetOriginal && m_curNode.Text != "上次使用商品集")
            {
                //把新的数据加到原来的数据
                //重新加载
                PrintItemQuery query = new PrintItemQuery();
                query.OwnerData = m_curNode.Tag;
                SQLResult<List<object>> res = itemProxy.Select(query);
                if (!string.IsNullOrEmpty(res.ErrMessage))
                {
                    UIAssistorEx.ShowError(res);
                    return;
                }
                if (res.Data != null && res.Data.Count > 0)
                {
                    foreach (object item in res.Data)
                    {
                        source.Add(item);
                        inserts.Add(item);
                    }
                }
            }

            // A row is kept when isGetOriginal is off, when the node is that literal, or when its
            // key is not in the grid. Example: one new hit plus two stored rows already shown
            // gives source 3 and inserts 3, and only the new row gets its parent id set.
            // The stored rows already in inserts are not new, so the message counts past them.
            int originalCount = inserts.Count;
            foreach (object row in source)
            {
                string id = Entity.GetValue<string>(row, dg.PrimaryKeyField);
                if (!isGetOriginal || m_curNode.Text == "上次使用商品集"
                    || (isGetOriginal && !dg.IsExistRow(id)))
                {
                    inserts.Add(row);
                    Entity.SetProperty(row, cp.PrintListPresent.ParentName,
                        frmIndex.GetCurrentSetId());
                }
            }

            // When some rows were dropped, a flash message reports it: 3 seconds if none were
            // kept, 5 seconds otherwise.
            if (inserts.Count != source.Count)
            {
                string mess = "";
                int time = 3000;
                if (inserts.Count == originalCount)
                {
                    mess = "数据已在列表中！";
                }
                else
                {
                    mess = string.Format("新加【{0}】条数据，【{1}】条数据已存在！", inserts.Count - originalCount, (source.Count - inserts.Count));
                    time = 5000;
                }
                flashMessage.ShowMessage(mess, FlashMessageIconType.Error, time);
            }

            // When nothing is left to insert, the proxy is not called and no reload happens.
            if (inserts.Count == 0) { return; }
            SQLResult<object> res1 = itemProxy.Insert(inserts, frmIndex.toolPanel.ImportOptions, _sourceData);
            if (!string.IsNullOrEmpty(res1.ErrMessage))
            {
                UIAssistorEx.ShowError(res1);
                return;
            }
            // For form Type 0 the list reloads from the tree's selected node, the set picked in the
            // set picker, which the rows were added to; otherwise a null node makes LoadData fall
            // back to the remembered node.
            TreeNode node = null;
            if (frmIndex.Type == 0)
                node = frmIndex.navigator.tree.SelectedNode;
            LoadData(node,isSearchAdd);
            SetEnabled();
        }

        /// <summary>
        /// The ticked ids are deleted in the scope of the tree's selected node, not the remembered
        /// one, and the grid is then reloaded.
        /// </summary>
        public void DeleteItems()
        {
            string ids = dg.GetCheckedIds();
            PrintItemQuery query = new PrintItemQuery();
            query.OwnerData = frmIndex.navigator.tree.SelectedNode.Tag;
            SQLResult<object> res = itemProxy.Delete(query, ids);
            if (!string.IsNullOrEmpty(res.ErrMessage))
            {
                UIAssistorEx.ShowError(res);
                return;
            }
            TreeNode node = null;
            if (frmIndex.Type == 0)
            {
                node = frmIndex.navigator.tree.SelectedNode;
            }
            LoadData(node);
            SetEnabled();
        }
        
        /// <summary>
        /// With isChecked true, only the ticked rows are returned, and the list may be empty.
        /// Otherwise every bound row is returned when nothing is ticked.
        /// </summary>
        public object GetData(bool isChecked = false)
        {
            List<object> items = dg.GetCheckedList<object>(false, true);
            if (isChecked) { return items; }

            if (items != null && items.Count > 0) { return items; }

            return dg.GetDataList<object>();
        }
        
        /// <summary>
        /// Detaching the data source empties the grid without touching the store.
        /// </summary>
        public void ClearEmpty()
        {
            dg.DataSource = null;
            SetEnabled();
        }

        public bool IsCanPrint()
        { return dg.Rows.Count > 0; }

        #endregion

        #region 方法私有区域

        /// <summary>
        /// Sets up the toolbar for electronic or plain mode, loads the present, then styles the
        /// search box and the grid from it and lays out the buttons for the form Type.
        /// </summary>
        private void InitFace()
        {
            if (!frmIndex.IsElectronic)
            {
                btnElectronicSynchronize.Visible = false;

                // Selected index 0 is the blank entry; the index itself is what
                // cmbWeighingUnit_SelectedIndexChanged passes to the proxy as WeighingUnit.
                cmbWeighingUnit.comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbWeighingUnit.comboBox.Items.Clear();
                cmbWeighingUnit.comboBox.Items.Add("");
                cmbWeighingUnit.comboBox.Items.Add("称重商品取市斤价");
                cmbWeighingUnit.comboBox.Items.Add("称重商品取市半斤价");
                cmbWeighingUnit.comboBox.Items.Add("称重商品取50G价");
                cmbWeighingUnit.comboBox.SelectedIndex = 0;

                // The handler is attached after index 0 is set, so setting it up does not trigger
                // a reload.
                cmbWeighingUnit.comboBox.SelectedIndexChanged += new EventHandler(cmbWeighingUnit_SelectedIndexChanged);
            }
            else
            {
                // In electronic mode the combo is hidden and the sync button, placed at almost the
                // same spot, shows instead.
                this.cmbWeighingUnit.Visible = false;
            }

            // This must come before the search and grid setup below, because both read m_present.
            SelectPresent();

            #region search

            wsSearch.Prompt = "商品货号、助记码、品名";
            wsSearch.NoFoundPrompt = "未找到商品！";
            wsSearch.InitPopupFormHandler = InitSearchPopupForm;
            wsSearch.SearchHandler = new SearchHandler(wsSearch_searching);
            wsSearch.AfterSelect = new WinSelectAfterSelected(wsSearch_afterSelect);
            wsSearch.TextBox.IsShowZero = true;
            wsSearch.TextBox.IsOnlyInputChinese = false;
            wsSearch.IsSelectTextWhenEnter = false;

            #endregion

            #region dg
            DataGridViewEx dg = this.dg;
            GridAssistor.SetGridStyle(dg, m_present.PrintListPresent);
            dg.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dg.MultiSelect = true;
            dg.IsApplyCustomMutilSelect = true;
            dg.IsSetFocusWhenClick = false;
            dg.IsChangeCursorWhenMouseMove = false;
            #endregion

            // For Type 1 the print button is hidden and the three buttons to its right move left
            // by its width plus 5. Example: delete goes from X 652 − 58 − 5 = 589, the print
            // button's old place; refresh goes to 670 and download to 751.
            if (frmIndex.Type == 1)
            {
                this.btnPrint.Visible = false;
                this.btnDelete.Location = new Point(this.btnDelete.Location.X - this.btnPrint.Width - 5,
                    this.btnDelete.Location.Y);
                this.btnRefresh.Location = new Point(this.btnRefresh.Location.X - this.btnPrint.Width - 5,
                    this.btnRefresh.Location.Y);
                this.btnDownload.Location = new Point(this.btnDownload.Location.X - this.btnPrint.Width - 5,
                    this.btnDownload.Location.Y);
            }
            SetEnabled();
        }

        /// <summary>
        /// Returns at once once m_present is set, so the present is fetched only once.
        /// </summary>
        private void SelectPresent()
        {
            if (m_present != null) { return; }
            SQLResult<PrintItemPresentData> res = itemProxy.GetPresent();
            if (!string.IsNullOrEmpty(res.ErrMessage))
            {
                UIAssistorEx.ShowError(res);
            }
            // res.Data is assigned even after an error, so m_present can be null here.
            m_present = res.Data;
        }

        /// <summary>
        /// Builds the search popup grid from scratch on each call: base style first, then a
        /// row-number column, then the searching present, then the final sizes and borders.
        /// </summary>
        private void InitSearchPopupForm(Form _dialog, DataGridView _grid)
        {
            _dialog.Width = 700;
            _dialog.Height = 480;
            DataGridViewEx grid = _grid as DataGridViewEx;

            grid.Columns.Clear();
            grid.CrossColumns.Clear();

            grid.VirtualMode = true;
            grid.AllowUserToAddRows = false;
            grid.AutoGenerateColumns = false;
            grid.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 12f);
            grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(85, 85, 85);
            grid.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = 22;
            grid.RowTemplate.Height = 20;
            grid.ColumnHeaderRowCount = 1;
            grid.CrossColumns.Clear();
            grid.GridColor = Color.FromArgb(255, 255, 255);
            grid.Font = new Font("微软雅黑", 12f);


            // The row-number column goes into CrossColumns before SetGridStyle, and
            // CreateStyleColumns then builds the real columns from both.
            DataGridViewTextBoxColumn noColumn = new DataGridViewTextBoxColumn();
            noColumn.HeaderText = "行号";
            noColumn.Name = "RecNo";
            noColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            noColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            noColumn.Width = 50;
            noColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            noColumn.ValueType = typeof(string);
            noColumn.ReadOnly = true;
            grid.CrossColumns.Add(noColumn);

            // Heights and border colours are set again after styling, so these last values are the
            // ones that apply.
            GridAssistor.SetGridStyle(grid, m_present.SearchingPresent);
            grid.HeaderBackgroundImage = null;
            grid.ColumnHeadersHeight = 22;
            grid.RowTemplate.Height = 22;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            grid.CellBorderColor = Color.White;
            grid.HeaderHorizontalBorderColor = grid.HeaderVerticalBorderColor = Color.White;
            grid.GridColor = grid.CellBorderColor;

            grid.CreateStyleColumns();
        }
        
        #endregion

        #region toolbar choose

        /// <summary>
        /// Only the grid is emptied, by detaching its data source, after the user confirms; the
        /// proxy is not called, so a refresh brings the rows back.
        /// </summary>
        private void ClearData()
        {
            if (MessageBox.Show("真的要【清除】吗？",
                "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            { dg.DataSource = null; }
        }

        private void Delete()
        {
            if (MessageBox.Show("真的要【删除】吗？",
                 "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            { DeleteItems(); }
        }

        /// <summary>
        /// The amount from the dialog is written into PrintCount on the ticked rows only, but the
        /// whole bound list is then sent to setProxy.Update.
        /// </summary>
        private void SetPrintCount()
        {
            FrmSetPrintCount frm = new FrmSetPrintCount();
            if (UIAssistor.ShowMaskDialog(this.ParentForm, frm, PanelDockStyle.Bottom)
                == DialogResult.OK)
            {
                dg.SetCheckedRowsValue("PrintCount", frm.Amount);
                // Expects the grid to be bound through a BindingSource, as SetBindSource sets it
                // up.
                object rows = (dg.DataSource as BindingSource).DataSource;
                SQLResult<object> res = setProxy.Update(null, rows);
                if (!string.IsNullOrEmpty(res.ErrMessage))
                {
                    UIAssistorEx.ShowError(res);
                    return;
                }
            }
        }
        /// <summary>
        /// Ticks every row, then recolours the rows to match.
        /// </summary>
        private void SelectAll()
        {
            dg.CheckedAll();
            SetCellsForColor();
        }

        /// <summary>
        /// Ticks only the last row and scrolls so that it is the first row shown.
        /// </summary>
        private void SelectLastOne()
        {
            dg.CheckedLastOne();
            if (dg.Rows.Count > 0)
            {
                dg.FirstDisplayedScrollingRowIndex = dg.Rows.Count - 1;
            }
            SetCellsForColor();
        }

        private void ClearChecked()
        {
            dg.ClearChecked();
            SetCellsForColor();
        }

        #endregion

        #region dg event

        /// <summary>
        /// Every row is painted red when its first cell's value equals the check column's
        /// TrueValue, and black otherwise. The selection colour is set the same way so a selected
        /// row shows the same colour.
        /// </summary>
        private void SetCellsForColor()
        {
            DataGridViewCheckBoxColumn checkCol = dg.Columns[dg.CheckColumnName] as DataGridViewCheckBoxColumn;
            if (checkCol == null) { return; }
            foreach (DataGridViewRow row in dg.Rows)
            {
                row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor
                    = Equals(row.Cells[0].Value, checkCol.TrueValue) ? Color.Red : Color.Black;
            }
        }

        /// <summary>
        /// Recolours every row in the same way as SetCellsForColor, by comparing each row's first
        /// cell with TrueValue.
        /// </summary>
        private void SetLastRowCellsForColor()
        {
            DataGridViewCheckBoxColumn checkCol = dg.Columns[dg.CheckColumnName] as DataGridViewCheckBoxColumn;
            if (checkCol == null) { return; }
            foreach (DataGridViewRow row in dg.Rows)
            {
                row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor
                    = Equals(row.Cells[0].Value, checkCol.TrueValue) ? Color.Red : Color.Black;
            }
        }

        #endregion

        /// <summary>
        /// Works out each button's enabled state from the ticks, the row count and the tree
        /// selection.
        /// </summary>
        public void SetEnabled()
        {
            bool isExistChecked = dg.IsExistCheckRows(false);
            // Example: 5 rows with none ticked gives isExistRows true, so printing and copy counts
            // stay enabled even without ticks.
            bool isExistRows = isExistChecked || dg.Rows.Count > 0;
            this.btnSelectAll.Enabled = dg.IsExistUnCheckRows(false);
            this.btnClearChecked.Enabled = isExistChecked;
            // Delete also stays enabled when nothing is ticked, as long as some row is current.
            this.btnDelete.Enabled = isExistChecked || dg.CurrentRow != null;
            this.btnSetPrintCount.Enabled = isExistRows;
            this.btnPrint.Enabled = isExistRows;
            // Search and refresh need a selected tree node, because loads and adds are scoped to a
            // node.
            this.wsSearch.Enabled = this.btnRefresh.Enabled = frmIndex.navigator.tree.SelectedNode != null;
        }

        //根据搜索功能在商品集里查询商品来添加
        private void SelectItemList(string _searchText)
        {
            // The search is capped at 20 hits. A load error or any exception closes the popup
            // before the error is shown.
            try
            {
                PrintItemQuery query = new PrintItemQuery();
                query.SearchText = _searchText;
                query.SearchNum = 20;
                SQLResult<List<object>> res = itemProxy.SelectBySearchText(query);
                if (!string.IsNullOrEmpty(res.ErrMessage))
                {
                    wsSearch.HidePopupForm();
                    UIAssistorEx.ShowError(res);
                    return;
                }
                // isEnter is true only when there is exactly one hit and ReadScanTag(3) returns
                // true; ShowData receives that flag.
                bool isEnter = res.Data.Count == 1 && wsSearch.TextBox.ReadScanTag(3);
                (wsSearch.PopupForm as FrmDropDownListOne).ShowData(res.Data, isEnter);
            }
            catch (Exception e)
            {
                // Any failure while searching or showing the results ends here, so the popup
                // closes before the error text appears.
                wsSearch.HidePopupForm();
                MessageBox.Show(e.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 电子价签数据同步
        /// </summary>
        private void SendElectronicData()
        {

            // Loads the cached settings first; all three keys must be present before anything is
            // sent.
            GetElectronicSetting();
            //首先检查是否已经设置参数

            if (!settingList.ContainsKey("ElectronicUrl") ||
                !settingList.ContainsKey("ElectronicCustomerCode") ||
                !settingList.ContainsKey("ElectronicStoreCode"))
            {
                MessageBox.Show("请先到设置 -> 电子价签设置里设置相关参数！");
                return;
            }

            // Only ticked rows are sent; none ticked stops with a prompt instead of sending every
            // row.
            object itemList = frmIndex.list.GetData(true);
            if (itemList == null || (itemList as List<object>).Count <= 0)
            {
                MessageBox.Show("请先勾选同步商品！");
                return;
            }
            string message;
            // On failure the out message from the proxy is appended to the dialog text.
            if (frmIndex.Config.ImportSourceProxy.SendElectronicData(itemList, settingList, out message))
            {
                MessageBox.Show("同步成功！");
                return;
            }
            MessageBox.Show("同步失败！" + message);
        }
        
        /// <summary>
        /// Reads the URL, customer code and store code for the login's branch and tenant, one query
        /// per key, adding each key that is found.
        /// </summary>
        private void GetElectronicSetting()
        {
            // Once any of the three keys is cached, the store is not queried again, so a key that
            // was missing stays missing for the life of this control.
            if (settingList == null)
                settingList = new Dictionary<string, string>();
            else if (settingList.ContainsKey("ElectronicUrl") ||
                settingList.ContainsKey("ElectronicCustomerCode") ||
                settingList.ContainsKey("ElectronicStoreCode"))
                return;

            // Each lookup reuses the same query with only KeyId changed, and takes the first
            // match's KeyValue.
            PrintSysParmsDao dao = new PrintSysParmsDao();
            PrintSysParmsQuery query = new PrintSysParmsQuery()
            {
                BranchId = AppCache.LoginData.BranchId,
                TenantId = AppCache.LoginData.TenantId,
                KeyId = "ElectronicUrl"
            };
            SQLResult<List<PrintSysParmsData>> selectResult = dao.Select(query);
            if (!string.IsNullOrEmpty(selectResult.ErrMessage))
            {
                // An error in any lookup stops the rest, keeping whatever keys were already added.
                return;
            }
            if (selectResult != null && selectResult.Data != null && selectResult.Data.Count > 0)
            {
                settingList.Add("ElectronicUrl", selectResult.Data[0].KeyValue);
            }
            query.KeyId = "ElectronicCustomerCode";
            selectResult = dao.Select(query);
            if (!string.IsNullOrEmpty(selectResult.ErrMessage))
            {
                return;
            }
            if (selectResult != null && selectResult.Data != null && selectResult.Data.Count > 0)
            {
                settingList.Add("ElectronicCustomerCode", selectResult.Data[0].KeyValue);
            }
            query.KeyId = "ElectronicStoreCode";
            selectResult = dao.Select(query);
            if (!string.IsNullOrEmpty(selectResult.ErrMessage))
            {
                return;
            }
            if (selectResult != null && selectResult.Data != null && selectResult.Data.Count > 0)
            {
                settingList.Add("ElectronicStoreCode", selectResult.Data[0].KeyValue);
            }
        }

        /// <summary>
        /// The selected index goes to the shared proxy before the reload, so the reload fetches
        /// rows priced for the chosen unit from the remembered node.
        /// </summary>
        private void cmbWeighingUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            itemProxy.WeighingUnit = cmbWeighingUnit.comboBox.SelectedIndex;
            LoadData(null, false);
        }
    }
}
