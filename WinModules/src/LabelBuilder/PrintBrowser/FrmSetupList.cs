/*
 * Shows the tenant's label print setups in a grid where the user can rename, delete, save or undo,
 * and hands one chosen setup back to the caller. OnLoad builds the columns, then SelectData loads
 * the rows through PrintSetupDao. SelectData keeps a deep-copied snapshot in m_initList and binds
 * the loaded list itself as m_setupList. IsChanged compares those two lists, and SetEnabled turns
 * the toolbar and Confirm on or off from that result after every load, toolbar action and cell
 * edit. Save and delete write through the DAO and then reload, so both lists start over from the
 * stored data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using Microsoft.Common;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Default.DataGrid;
using Microsoft.WinControls.Designers.CacheDao.Print;
using WinModules.Common.AssistTool;
using WinModules.LabelBuilder.Common.AssistTool;
using Microsoft.WinControls.Designers.Common;
using Microsoft.WinControls.AppFace.Environment;

namespace WinModules.LabelBuilder.PrintBrowser
{
    /// <summary>
    /// 打印设置列表
    /// </summary>
    public partial class FrmSetupList : FlatDefaultBase
    {
        /// <summary>
        /// 初始化打印设置列表
        /// </summary>
        List<PrintSetupData> m_initList = new List<PrintSetupData>();

        /// <summary>
        /// 用于编辑
        /// </summary>
        List<PrintSetupData> m_setupList = new List<PrintSetupData>();

        #region init
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSetupList()
        {
            // Builds the controls and wires the toolbar, grid and button handlers; the grid's own
            // properties set here are later partly replaced by SetGridStyle when the form loads.
            InitializeComponent();
        }

        /// <summary>
        /// 选定的结果
        /// </summary>
        public PrintSetupData Result { get; set; }
        #endregion

        #region event
        /// <summary>
        /// 加载时初始化界面和数据
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Columns and their DataPropertyName bindings are created before any rows are bound.
            InitFace();
            InitData();
            // Called again here because SelectData returns before its own SetEnabled when the
            // query reports an error, and the buttons still need a state.
            SetEnabled();
        }

        /// <summary>
        /// 工具栏按钮点击
        /// </summary>
        private void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatch goes by the item's Name, so these strings must match the Name values given
            // in InitializeComponent; the separator and any other item fall through to default.
            switch (e.ClickedItem.Name)
            {
                case "tbbDelete"://删除
                    Delete();
                    break;
                case "tbbSave"://保存
                    Save();
                    break;
                case "tbbReject":

                    Reject();
                    break;
                default:
                    break;
            }

            // Runs after every toolbar action. For example, after Reject the grid equals the
            // snapshot again, so IsChanged returns false and Save and Undo turn off.
            SetEnabled();
        }

        /// <summary>
        /// 单元格格式化
        /// </summary>
        private void dg_cellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Negative row indexes belong to the header row, which keeps its own style.
            if (e.RowIndex < 0)//表头
                return;

            // Column index 1 is the read-only Summary column, given a grey background so it looks
            // different from the editable name column.
            if (e.ColumnIndex == 1)//设置内容单元格
            {
                // Set on every formatting pass, so rows show 240 grey in this column rather than
                // the 235 default given to the column in SetGridStyle.
                e.CellStyle.BackColor = Color.FromArgb(240, 240, 240);
            }
        }

        /// <summary>
        /// 当Cell发生变化时
        /// </summary>
        private void dg_cellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Commits the edit at once so SetEnabled sees the new value and can turn on Save and
            // Undo right away.
            dg.EndEdit();
            SetEnabled();
        }

        /// <summary>
        /// 单元格的选中发生改变时
        /// </summary>
        private void dg_currentCellChanged(object sender, EventArgs e)
        {
            // Committing before the current row changes keeps the edit on the row being left.
            dg.EndEdit();

            // CurrentRow is null when the grid has no current cell, for example when no setups
            // were loaded; the label then keeps its previous text.
            if (dg.CurrentRow != null)
            {
                var data = dg.CurrentRow.DataBoundItem as PrintSetupData;
                lblCurrent.Text = "当前选中的设置是："+data.SetupName;
            }
        }

        /// <summary>
        /// 确定/取消按钮点击
        /// </summary>
        private void buttons_click(object sender, EventArgs e)
        {
            // Confirm and Cancel share this handler and are told apart by control Name.
            Control ctl = sender as Control;
            switch (ctl.Name)
            {
                case "btnConfirm":
                    Confirm();
                    break;
                case "btnCancel":
                    Cancel();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region assist
        /// <summary>
        /// 设置按钮可用状态
        /// </summary>
        public void SetEnabled()
        {
            // Delete and Confirm need a current cell and no unsaved edits, while Save and Undo are
            // open only with unsaved edits, so a row is never deleted or returned while the grid
            // differs from what was loaded.
            bool changed = IsChanged();
            tbbDelete.Enabled = dg.CurrentCell != null && !changed;
            tbbSave.Enabled = changed;
            tbbReject.Enabled = changed;

            btnConfirm.Enabled = !changed && dg.CurrentCell != null;

            //数据校验
            ValidateData();
        }
        #endregion

        #region data
        /// <summary>
        /// 设置界面
        /// </summary>
        private void InitFace()
        {
            SetGridStyle();
        }

        /// <summary>
        /// 设置表格样式
        /// </summary>
        private void SetGridStyle()
        {
            DataGridViewEx grid = dg;
            // The shared grid style is applied first; the next lines replace the designer's
            // FullRowSelect and IsSetFocusWhenClick values, because OnLoad runs after
            // InitializeComponent.
            GridAssistor.SetGridStyle(grid);
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.RowsDefaultCellStyle.ForeColor = Color.Black;
            // Needed so the ErrorText that ValidateData puts on the name cells is drawn.
            grid.ShowCellErrors = true;
            grid.ShowRowErrors = true;
            grid.IsSetFocusWhenClick = false;

            //列设置
            var col = new DataGridViewTextBoxColumn();
            col.Name = "SetupName";
            col.HeaderText = "名称";
            col.MinimumWidth = 75;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            col.DataPropertyName = "SetupName";//绑定属性
            col.DefaultCellStyle.ForeColor = Color.Black;
            // Added first, this column is index 0, where ValidateData writes its errors; the
            // Summary column added next is index 1, which dg_cellFormatting shades.
            grid.CrossColumns.Add(col);
            // The offset is applied after the column is added to the grid.
            col.SetOffset(5, 0);
            
            col = new DataGridViewTextBoxColumn();
            col.Name = "Summary";
            col.HeaderText = "设置内容";
            col.MinimumWidth = 60;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            col.DataPropertyName = "Summary";//绑定属性
            col.ValueType = typeof(decimal);
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Uses the system highlight colour's red, green and blue with alpha 200.
            col.DefaultCellStyle.ForeColor = Color.FromArgb(200, SystemColors.Highlight.R, SystemColors.Highlight.G, SystemColors.Highlight.B);
            col.DefaultCellStyle.BackColor = Color.FromArgb(235, 235, 235);
            // Only the name column can be edited, which matches IsChanged comparing names alone.
            col.ReadOnly = true;
            grid.CrossColumns.Add(col);

            //创建Style条件列
            grid.CreateStyleColumns();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            SelectData();
        }

        /// <summary>
        /// 删除选中的设置
        /// </summary>
        private void Delete()
        {
            PrintSetupData data = dg.CurrentRow.DataBoundItem as PrintSetupData;
            if (UIAssistorEx.ShowConfirm(string.Format("真的删除【{0}】吗?", data.SetupName)) == DialogResult.OK)
            {
                // Runs only after the user confirms; Delete is disabled while unsaved edits exist,
                // so the reload after deleting cannot discard them.
                DeleteFromDB();
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            SaveDB();
        }

        /// <summary>
        /// 放弃修改
        /// </summary>
        private void Reject()
        {
            // Undo rebinds the grid to a fresh copy of the snapshot; binding m_initList itself
            // would let later edits change the baseline and hide every change from IsChanged.
            m_setupList = Serial.Copy(m_initList) as List<PrintSetupData>;
            dg.SetBindSource(m_setupList);
        }

        /// <summary>
        /// 确认选择
        /// </summary>
        private void Confirm()
        {
            // The returned setting is the bound row object itself, read while no edits are pending
            // because Confirm is disabled otherwise.
            this.Result = dg.CurrentRow.DataBoundItem as PrintSetupData;
            // Assigning DialogResult closes the form when it is shown modally, and the caller
            // reads Result afterwards.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void Cancel()
        {
            // With no edits the dialog closes at once; with edits it closes only after the user
            // agrees to discard them.
            if (IsChanged() == false)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // If the user declines, DialogResult is left unset and the form stays open with
                // its edits.
                if (UIAssistorEx.ShowConfirm("真的放弃编辑吗？") == DialogResult.OK)
                    this.DialogResult = DialogResult.Cancel;
            }
        }


        /// <summary>
        /// 检验是否有修改
        /// </summary>
        private bool IsChanged()
        {
            // Only the row count and each row's SetupName are compared, position by position; a
            // change to any other field does not count as an edit.
            if (m_initList.Count != m_setupList.Count)
            {
                // A row count mismatch counts as a change without comparing any names.
                return true;
            }

            for (int i = 0; i < m_setupList.Count; i++)
            {
                var old = m_initList[i];
                var neo = m_setupList[i];

                // Compares string values, so a change in case or in spaces counts as an edit.
                // Example: a snapshot of "A","B" against a grid of "A","C" returns true at index
                // 1.
                if (old.SetupName != neo.SetupName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 校验数据
        /// </summary>
        private bool ValidateData()
        {
            bool result = true;
            foreach (DataGridViewRow row in dg.Rows)
            {
                // A row with an empty or null SetupName is marked in the name column and fails the
                // check; clearing ErrorText on valid rows removes marks left from earlier checks.
                if (string.IsNullOrEmpty((row.DataBoundItem as PrintSetupData).SetupName))
                {
                    row.Cells[0].ErrorText = "值不能为空";
                    result = false;
                }
                else
                {
                    row.Cells[0].ErrorText = "";
                }
            }
            return result;
        }


        /// <summary>
        /// 查询打印设置
        /// </summary>
        private void SelectData()
        {
            try
            {
                // The wait bar is hidden in the finally block on every path, including the early
                // return on a query error.
                bannerWork.ShowWaitBar(true);

                PrintSetupQuery query = new PrintSetupQuery();
                // Results are always limited to the logged-in tenant.
                query.TenantId = AppCache.LoginData.TenantId;

                // The branch filter is added only when the label options apply per branch;
                // otherwise all settings of the tenant are listed.
                if (AppCache.LabelOptionData.IsApplyBranch)
                {
                    query.BranchId = AppCache.LoginData.BranchId;
                }

                // Only setups stored under the "label" module code are listed.
                query.ModuleCode = "label";

                var result = new PrintSetupDao().Select(query);
                // On a query error both lists keep their previous contents and no rebinding
                // happens.
                if (!String.IsNullOrEmpty(result.ErrMessage))
                {
                    UIAssistorEx.ShowError(result);
                    return;
                }

                // m_initList is a separate deep copy of the loaded rows while m_setupList is the
                // very list bound to the grid, so grid edits change only m_setupList and IsChanged
                // can compare the two.
                m_initList = Serial.Copy(result.Data) as List<PrintSetupData>;
                // The grid is bound to the same list object that m_setupList holds next, so grid
                // edits go straight into m_setupList.
                dg.SetBindSource(result.Data);
                m_setupList = result.Data;
                // Runs after both lists are replaced, so IsChanged compares the fresh data and
                // returns false.
                SetEnabled();
            }
            catch (Exception ee)
            {
                // An exception thrown before the snapshot is taken leaves both lists as they were.
                MessageBox.Show(ee.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bannerWork.HideWaitBar(true);
            }
        }

        /// <summary>
        /// 从数据库删除选中的设置
        /// </summary>
        private void DeleteFromDB()
        {
            try
            {
                // SelectData, called after a successful delete, shows and hides the bar itself
                // before this method's finally hides it again.
                bannerWork.ShowWaitBar(true);

                PrintSetupData data = dg.CurrentRow.DataBoundItem as PrintSetupData;
                // Passes the bound row object; on a DAO error the grid is not reloaded and the row
                // stays visible.
                var result = new PrintSetupDao().Delete(data);
                if (!String.IsNullOrEmpty(result.ErrMessage))
                {
                    UIAssistorEx.ShowError(result);
                    return;
                }

                // Reloading after delete rebuilds both lists, keeping their row counts aligned
                // with the stored data.
                SelectData();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bannerWork.HideWaitBar(true);
            }
        }

        /// <summary>
        /// 保存到数据库
        /// </summary>
        private void SaveDB()
        {
            try
            {
                // Commits the cell still being edited so the name typed last is validated and
                // saved.
                dg.EndEdit();

                // Invalid rows stop the save before the wait bar is shown.
                if (ValidateData() == false)
                {
                    UIAssistorEx.ShowPrompt("请校正数据后，再保存！");
                    return;
                }

                // Shown only after validation passes.
                bannerWork.ShowWaitBar(true);

                // Sends the whole bound list, changed and unchanged rows alike.
                var result = new PrintSetupDao().Save(m_setupList);
                if (!String.IsNullOrEmpty(result.ErrMessage))
                {
                    UIAssistorEx.ShowError(result);
                    return;
                }

                // After a successful save the list is read again, so the snapshot and the grid
                // both reflect what was stored and the form counts as unchanged.
                SelectData();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bannerWork.HideWaitBar(true);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top banner with the current-selection label and the toolbar, a work panel
        /// with the grid filling it, and a footer with the note and the Confirm and Cancel buttons;
        /// docking order comes from the SetChildIndex calls near the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Microsoft.WinControls.Default.DataGrid.GridListViewItemParameters gridListViewItemParameters1 = new Microsoft.WinControls.Default.DataGrid.GridListViewItemParameters();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            Microsoft.WinControls.Common.ListTreeViewConfig listTreeViewConfig1 = new Microsoft.WinControls.Common.ListTreeViewConfig();
            Microsoft.WinControls.Common.MarkSign markSign1 = new Microsoft.WinControls.Common.MarkSign();
            this.bannerTop = new System.Windows.Forms.Panel();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.toolbar = new Microsoft.WinControls.Default.Toolbar.ToolbarEx();
            this.tbbDelete = new System.Windows.Forms.ToolStripButton();
            this.tbbSp01 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbSave = new System.Windows.Forms.ToolStripButton();
            this.tbbReject = new System.Windows.Forms.ToolStripButton();
            this.bannerWork = new System.Windows.Forms.Panel();
            this.dg = new Microsoft.WinControls.Default.DataGrid.DataGridViewEx();
            this.bannerFooter = new System.Windows.Forms.Panel();
            this.lblIcon = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.btnConfirm = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnCancel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.baseHeadPanel.SuspendLayout();
            this.bannerTop.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.bannerWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.bannerFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseHeadPanel
            // 
            this.baseHeadPanel.Location = new System.Drawing.Point(1, 1);
            this.baseHeadPanel.Size = new System.Drawing.Size(800, 35);
            // 
            // baseBodyPanel
            // 
            this.baseBodyPanel.Location = new System.Drawing.Point(1, 36);
            this.baseBodyPanel.Size = new System.Drawing.Size(800, 548);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Location = new System.Drawing.Point(700, 0);
            // 
            // bannerTop
            // 
            this.bannerTop.BackColor = System.Drawing.Color.White;
            this.bannerTop.Controls.Add(this.lblCurrent);
            this.bannerTop.Controls.Add(this.toolbar);
            this.bannerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerTop.Location = new System.Drawing.Point(1, 36);
            this.bannerTop.Name = "bannerTop";
            this.bannerTop.Size = new System.Drawing.Size(800, 40);
            this.bannerTop.TabIndex = 3;
            // 
            // lblCurrent
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrent.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurrent.ForeColor = System.Drawing.Color.Red;
            this.lblCurrent.Location = new System.Drawing.Point(766, 0);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Padding = new System.Windows.Forms.Padding(0, 11, 10, 0);
            this.lblCurrent.Size = new System.Drawing.Size(34, 27);
            this.lblCurrent.TabIndex = 4;
            this.lblCurrent.Text = "  ";
            // 
            // toolbar
            // 
            this.toolbar.AutoSize = false;
            this.toolbar.BackColor = System.Drawing.Color.White;
            this.toolbar.BottomBorderColor = System.Drawing.Color.Silver;
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolbar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolbar.IsClearTail = true;
            this.toolbar.IsDrawBottomLine = true;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbDelete,
            this.tbbSp01,
            this.tbbSave,
            this.tbbReject});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolbar.Size = new System.Drawing.Size(800, 40);
            this.toolbar.TabIndex = 3;
            this.toolbar.Text = "toolStrip1";
            this.toolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolbar_itemClicked);
            // 
            // tbbDelete
            // 
            this.tbbDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbbDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbDelete.Image = global::Microsoft.WinModules.Properties.Resources.delete;
            this.tbbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbDelete.Name = "tbbDelete";
            this.tbbDelete.Size = new System.Drawing.Size(52, 31);
            this.tbbDelete.Text = "删除";
            this.tbbDelete.ToolTipText = "删除纸张";
            // 
            // tbbSp01
            // 
            this.tbbSp01.Name = "tbbSp01";
            this.tbbSp01.Size = new System.Drawing.Size(6, 34);
            // 
            // tbbSave
            // 
            this.tbbSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbbSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbSave.Image = global::Microsoft.WinModules.Properties.Resources.save;
            this.tbbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbSave.Name = "tbbSave";
            this.tbbSave.Size = new System.Drawing.Size(52, 31);
            this.tbbSave.Text = "保存";
            // 
            // tbbReject
            // 
            this.tbbReject.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbbReject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbbReject.Image = global::Microsoft.WinModules.Properties.Resources.undo;
            this.tbbReject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbReject.Name = "tbbReject";
            this.tbbReject.Size = new System.Drawing.Size(52, 31);
            this.tbbReject.Text = "放弃";
            // 
            // bannerWork
            // 
            this.bannerWork.BackColor = System.Drawing.Color.White;
            this.bannerWork.Controls.Add(this.dg);
            this.bannerWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannerWork.Location = new System.Drawing.Point(1, 76);
            this.bannerWork.Name = "bannerWork";
            this.bannerWork.Size = new System.Drawing.Size(800, 443);
            this.bannerWork.TabIndex = 4;
            // 
            // dg
            // 
            this.dg.AllowUserToResizeColumns = false;
            this.dg.AllowUserToResizeRows = false;
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.CellBorderColor = System.Drawing.Color.White;
            this.dg.CellBorderIndent = 0;
            this.dg.CellBorderPattern = null;
            this.dg.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dg.CellBorderWidth = 1;
            this.dg.CellOffsetHeight = 0;
            this.dg.CheckColumnName = null;
            this.dg.ClickSpeedSpan = 0;
            this.dg.ColumnHeaderRowCount = 2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(79)))), ((int)(((byte)(79)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg.ColumnHeadersHeight = 40;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dg.CurrentRowOffsetHeight = 0;
            this.dg.CurrentRowOffsetHeightVisible = true;
            this.dg.CustomCellBorderVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(79)))), ((int)(((byte)(79)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(79)))), ((int)(((byte)(79)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg.DisableBackColor = System.Drawing.Color.White;
            this.dg.DisableBorderWidth = 5;
            this.dg.DisableCircleScale = 6;
            this.dg.DisableFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dg.DisableForeColor = System.Drawing.Color.White;
            this.dg.DisableMode = Microsoft.WinControls.Default.DataGrid.CellDisableMode.CurrentCell;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.GridColor = System.Drawing.Color.White;
            this.dg.HeaderBackgroundImage = null;
            this.dg.HeaderHorizontalBorderColor = System.Drawing.Color.White;
            this.dg.HeaderVerticalBorderColor = System.Drawing.Color.White;
            this.dg.HideSelection = false;
            this.dg.IgnoreCustomDraw = false;
            this.dg.IsApplyCustomMutilSelect = false;
            this.dg.IsChangeCursorWhenMouseMove = true;
            this.dg.IsDrawCellOutBorder = false;
            this.dg.IsIgnoreCurrentCellBackground = false;
            this.dg.IsIgnoreEc = false;
            this.dg.IsIgnoreHalfRow = false;
            this.dg.IsRefreshVisibleRangeWhenEc = true;
            this.dg.IsRepairBorder = false;
            this.dg.IsSetFocusWhenClick = true;
            this.dg.IsSuspending = false;
            gridListViewItemParameters1.Height = 143;
            gridListViewItemParameters1.Radius = 0;
            gridListViewItemParameters1.Space = 0;
            gridListViewItemParameters1.Width = 125;
            this.dg.ListViewItemParameters = gridListViewItemParameters1;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.MinRowHeight = 0;
            this.dg.MultiSelect = false;
            this.dg.Name = "dg";
            this.dg.PrimaryKeyField = null;
            this.dg.RepairBottomLineColor = System.Drawing.Color.Empty;
            this.dg.RepairBottomLineOffsetY = -25;
            this.dg.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg.RowHeadersVisible = false;
            this.dg.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.dg.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg.RowStateIconFieldName = null;
            this.dg.RowStateIconList = null;
            this.dg.RowStateIconOffsetX = 0;
            this.dg.RowStateIconOffsetY = 0;
            this.dg.RowTemplate.Height = 35;
            this.dg.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dg.SelectedCellBorderColor = System.Drawing.Color.Empty;
            this.dg.SelectedCellBorderWidth = 1;
            this.dg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg.Size = new System.Drawing.Size(800, 443);
            this.dg.SuppressKeyPress = false;
            this.dg.SuspendFirstVisibleIndex = 0;
            this.dg.TabIndex = 3;
            this.dg.TextQuality = System.Drawing.Text.TextRenderingHint.SystemDefault;
            listTreeViewConfig1.ChildListName = null;
            listTreeViewConfig1.CollapsedValue = null;
            listTreeViewConfig1.EcIconPropertyName = null;
            listTreeViewConfig1.ExpandedValue = null;
            listTreeViewConfig1.Indent = 12;
            markSign1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
            markSign1.OffstX = 14;
            markSign1.OffstY = 3;
            markSign1.Size = new System.Drawing.Size(9, 9);
            markSign1.Type = Microsoft.WinControls.Common.MarkSignType.Rectangle;
            listTreeViewConfig1.MarkSign = markSign1;
            listTreeViewConfig1.ParentPropertyName = null;
            listTreeViewConfig1.RowSpanPropertyName = null;
            listTreeViewConfig1.StatusPropertyName = null;
            this.dg.TreeConfig = listTreeViewConfig1;
            this.dg.ViewMode = Microsoft.WinControls.Default.DataGrid.GridViewMode.Grid;
            this.dg.VirtualMode = true;
            this.dg.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_cellFormatting);
            this.dg.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_cellValueChanged);
            this.dg.CurrentCellChanged += new System.EventHandler(this.dg_currentCellChanged);
            // 
            // bannerFooter
            // 
            this.bannerFooter.BackColor = System.Drawing.SystemColors.Control;
            this.bannerFooter.Controls.Add(this.lblIcon);
            this.bannerFooter.Controls.Add(this.lblNote);
            this.bannerFooter.Controls.Add(this.btnConfirm);
            this.bannerFooter.Controls.Add(this.btnCancel);
            this.bannerFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bannerFooter.Location = new System.Drawing.Point(1, 519);
            this.bannerFooter.Name = "bannerFooter";
            this.bannerFooter.Size = new System.Drawing.Size(800, 65);
            this.bannerFooter.TabIndex = 5;
            // 
            // lblIcon
            // 
            this.lblIcon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblIcon.Image = global::Microsoft.WinModules.Properties.Resources.tip;
            this.lblIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIcon.Location = new System.Drawing.Point(8, 11);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(19, 41);
            this.lblIcon.TabIndex = 31;
            this.lblIcon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNote
            // 
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote.Location = new System.Drawing.Point(29, 11);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(454, 41);
            this.lblNote.TabIndex = 30;
            this.lblNote.Text = "提示：本页面也可以维护【历史设置】（修改名称、删除）";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.btnConfirm.IsShowTip = false;
            this.btnConfirm.Location = new System.Drawing.Point(585, 12);
            this.btnConfirm.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnConfirm.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnConfirm.MouseOverForeColor = System.Drawing.Color.White;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 8;
            this.btnConfirm.Size = new System.Drawing.Size(90, 35);
            this.btnConfirm.TabIndex = 29;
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
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.btnCancel.IsShowTip = false;
            this.btnCancel.Location = new System.Drawing.Point(688, 12);
            this.btnCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnCancel.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnCancel.MouseOverForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 8;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 28;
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
            // FrmSetupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 585);
            this.Controls.Add(this.bannerWork);
            this.Controls.Add(this.bannerFooter);
            this.Controls.Add(this.bannerTop);
            this.Icon = global::Microsoft.WinModules.Properties.Resources.docs;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetupList";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "选择/维护打印设置";
            this.Controls.SetChildIndex(this.baseHeadPanel, 0);
            this.Controls.SetChildIndex(this.baseBodyPanel, 0);
            this.Controls.SetChildIndex(this.bannerTop, 0);
            this.Controls.SetChildIndex(this.bannerFooter, 0);
            this.Controls.SetChildIndex(this.bannerWork, 0);
            this.baseHeadPanel.ResumeLayout(false);
            this.bannerTop.ResumeLayout(false);
            this.bannerTop.PerformLayout();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.bannerWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.bannerFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Dispose checks this for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel bannerTop;
        private Panel bannerWork;
        public Microsoft.WinControls.Default.Toolbar.ToolbarEx toolbar;
        private ToolStripButton tbbDelete;
        private ToolStripButton tbbSave;
        private ToolStripButton tbbReject;
        /// <summary>
        /// Public, so code holding the form can reach the grid directly.
        /// </summary>
        public Microsoft.WinControls.Default.DataGrid.DataGridViewEx dg;
        private Panel bannerFooter;
        private ToolStripSeparator tbbSp01;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnConfirm;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnCancel;
        private Label lblCurrent;
        public Label lblIcon;
        public Label lblNote;
    }
}
