/*
 * Shows the paper sizes stored for the "label" module in an editable grid and lets the user pick
 * one as Result. OnLoad builds the grid columns, loads the rows through PrintPaperDao, and then
 * sets the toolbar and button states. m_initList holds the loaded baseline and m_paperList holds
 * the bound list. IsChanged compares the two, and SetEnabled uses that result to let the user
 * either save or reject edits, or else delete, import and confirm. Every database write ends by
 * calling SelectData, which reloads both lists, so the new state becomes the baseline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Default.DataGrid;
using Microsoft.WinControls.Designers.CacheDao.Print;
using Microsoft.WinControls.Designers.Common;
using WinModules.Common.AssistTool;
using WinModules.LabelBuilder.Common.AssistTool;

namespace WinModules.LabelBuilder.PrintBrowser
{
    public partial class FrmPaperList : Microsoft.WinControls.Base.FlatDefaultBase
    {
        /// <summary>
        /// Set only by Confirm, to the item bound to the current row; callers read it after the
        /// dialog returns OK.
        /// </summary>
        public PrintPaperData Result
        {
            set;
            get;
        }

        /// <summary>
        /// Baseline produced with Serial.Copy at each load; IsChanged and Reject measure the grid
        /// against it, and only SelectData replaces it.
        /// </summary>
        private List<PrintPaperData> m_initList = new List<PrintPaperData>();
        /// <summary>
        /// The list instance given to the grid by SelectData, or the Serial.Copy result given by
        /// Reject; SaveDB sends this whole list to the database.
        /// </summary>
        private List<PrintPaperData> m_paperList = new List<PrintPaperData>();

        public FrmPaperList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the columns must exist before SelectData binds rows, and SetEnabled needs
        /// the loaded lists to compare.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            InitFace();

            InitData();

            SetEnabled();
        }
      
        /// <summary>
        /// 工具条按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by their designer Name, so renaming a toolbar item silently drops
            // its action; separators match no case.
            switch (e.ClickedItem.Name)
            {
                case "tbbAdd":
                    Add();
                    break;
                case "tbbImport":
                    Import();
                    break;
                case "tbbDelete":
                    Delete();
                    break;
                case "tbbSave":
                    Save();
                    break;
                case "tbbReject":
                    Reject();
                    break;   
            }

            // Runs after every item, including ones that reload data, so the button states always
            // reflect the current lists.
            SetEnabled();
        }

        /// <summary>
        /// 格式化表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg_cellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have negative row indexes and no bound row to format.
            if (e.RowIndex < 0)
                return;

            // Indexes follow the order SetGridStyle adds columns: 0 name, 1 width, 2 height, 3 the
            // read-only summary, shaded here.
            if (e.ColumnIndex == 3)
            {
                e.CellStyle.BackColor = Color.FromArgb(240, 240, 240);
            }

            DataGridViewRow view = dg.Rows[e.RowIndex];
            
            // ErrorText is filled by ValidateData; a cell that fails a check is drawn in red until
            // it passes again.
            if (!string.IsNullOrEmpty(view.Cells[0].ErrorText))
            {
                view.Cells[0].Style.ForeColor = Color.Red;
            }
            else
            {
                view.Cells[0].Style.ForeColor = Color.Black;
            }

            if (!string.IsNullOrEmpty(view.Cells[1].ErrorText))
            {
                view.Cells[1].Style.ForeColor = Color.Red;
            }
            else
            {
                view.Cells[1].Style.ForeColor = Color.Black;
            }

            if (!string.IsNullOrEmpty(view.Cells[2].ErrorText))
            {
                view.Cells[2].Style.ForeColor = Color.Red;
            }
            else
            {
                view.Cells[2].Style.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 数据错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg_dataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value that cannot be parsed into the decimal Width or Height column is replaced
            // with 0; ValidateData then flags it, because 0 is not greater than 10.
            dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
        }

        /// <summary>
        /// 单元格值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg_cellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Commits the edit first, so IsChanged and ValidateData in SetEnabled see the new
            // value.
            dg.EndEdit();
            SetEnabled();
        }

        /// <summary>
        /// 当前单元格变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg_currentCellChanged(object sender, EventArgs e)
        {
            dg.EndEdit();

            // Mirrors the current cell's validation message in the footer label; the leading
            // spaces keep the text clear of the label's left-aligned warning image.
            if (dg.CurrentCell != null && !string.IsNullOrEmpty(dg.CurrentCell.ErrorText))
            {
                lblCellNote.Visible = true;

                lblCellNote.Text = "    " + dg.CurrentCell.ErrorText;
            }
            else
            {
                lblCellNote.Visible = false;
            }

            if (dg.CurrentRow != null)
            {
                PrintPaperData _item = dg.CurrentRow.DataBoundItem as PrintPaperData;
                // Shows which paper Confirm would return, since Confirm takes the current row's
                // item.
                lblCurrent.Text = "当前选中的设置是：" + _item.PaperName;
            }
        }

        /// <summary>
        /// 按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttons_click(object sender, EventArgs e)
        {
            string name = (sender as Control).Name;

            // Both footer buttons share this handler and are told apart by control Name.
            switch (name)
            {
                case "btnConfirm":
                    Confirm();
                    break;
                case "btnCancel":
                    Cancel();
                    break;
            }
        }

        #region 用户操作

        /// <summary>
        /// 设置状态
        /// </summary>
        public void SetEnabled()
        {
            // Unsaved edits lock Delete, Import and Confirm, because those either reload the lists
            // from the database or return an item. For example, after the user changes a width,
            // only Save and Reject stay enabled.
            bool _isChanged = IsChanged();

            tbbDelete.Enabled = !_isChanged;
            tbbImport.Enabled = !_isChanged;

            tbbSave.Enabled = _isChanged;
            tbbReject.Enabled = _isChanged;

            btnConfirm.Enabled = !_isChanged && dg.CurrentCell != null ;

            // Called here to refresh every cell's ErrorText for dg_cellFormatting and the footer
            // note; the return value is not used.
            ValidateData();
        }

        private void Add()
        {
            PrintPaperData _item = new PrintPaperData();
            // The name starts out non-empty, so the name check passes; width and height are
            // whatever PrintPaperData starts with and are checked by ValidateData. The row reaches
            // the database only through Save.
            _item.ModuleCode = "label";
            _item.PaperName = "自定义";
            dg.AddItem(_item);
        }

        private void Import()
        {
            FrmStandardPaperList _frm = new FrmStandardPaperList();
            _frm.ModuleCode = "label";
            // The dialog receives the current list as its source.
            _frm.SourceList = m_paperList;

            if (UIAssistorEx.ShowDialog(_frm, null) != DialogResult.OK)
            {
                return;
            }

            List<StandardPaperData> _list = _frm.Result;

            List<PrintPaperData> _paperList = new List<PrintPaperData>();

            foreach (StandardPaperData _standardPaper in _list)
            {
                // Skips standard papers whose name, width and height already match a grid row, so
                // importing the same size twice adds nothing.
                if (IsExist(_standardPaper))
                {
                    continue;
                }

                PrintPaperData _paper = new PrintPaperData();
                _paper.ModuleCode = _standardPaper.ModuleCode;
                _paper.PaperName = _standardPaper.PaperName;
                _paper.Width = _standardPaper.Width;
                _paper.Height = _standardPaper.Height;
                // Marks imported rows as standard, unlike rows created by Add.
                _paper.IsStandard = "1";

                _paperList.Add(_paper);
            }

            // Imported papers are written straight to the database rather than staged, and
            // InsertBatch then reloads the grid.
            InsertBatch(_paperList);
        }

        private void Delete()
        {
            if (dg.CurrentRow == null)
                return;

            PrintPaperData _item = dg.CurrentRow.DataBoundItem as PrintPaperData;

            if (UIAssistorEx.ShowConfirm("真的删除【" + _item.PaperName + "】吗?") != DialogResult.OK)
                return;

            // Deletes in the database immediately; unsaved edits cannot be lost here because
            // SetEnabled disables Delete while IsChanged is true.
            DeleteFromDB();
        }

        private void Save()
        {
            SaveDB();
        }

        private void Reject()
        {
            // Rebinds to a Serial.Copy of the baseline rather than m_initList itself, while
            // m_initList stays the comparison baseline.
            m_paperList = Serial.Copy(m_initList) as List<PrintPaperData>;
            dg.SetBindSource(m_paperList);
        }

        private void Confirm()
        {
            // Depends on SetEnabled, which enables Confirm only when there is a current cell and
            // no unsaved change.
            Result = dg.CurrentRow.DataBoundItem as PrintPaperData; 
            DialogResult = DialogResult.OK;
        }

        private void Cancel()
        {
            // Closes without asking when nothing differs from the baseline; otherwise the user
            // must confirm before the edits are dropped.
            if (!IsChanged())
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            if (UIAssistorEx.ShowConfirm("真的放弃编辑吗？") != DialogResult.OK)
                return;

            DialogResult = DialogResult.Cancel;
        }

        private bool IsChanged()
        {
            // A different row count counts as a change at once; for example, 3 loaded rows against
            // 4 bound rows returns true.
            if (m_initList.Count != m_paperList.Count)
            {
                return true;
            }

            // Rows are paired by position and compared only on name, width and height. Edits to
            // other fields, or two rows swapped in the same order slot, are judged by these three
            // values alone.
            for (int i = 0; i < m_paperList.Count; i++)
            {
                PrintPaperData _item = m_initList[i];
                PrintPaperData _item2 = m_paperList[i];

                if (_item.PaperName != _item2.PaperName || _item.Width != _item2.Width || _item.Height != _item2.Height)
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsExist(StandardPaperData _standardPaperData)
        {
            // Looks at the grid rows, not m_paperList, and requires all three values to match;
            // "A4" at 210×297 does not match "A4" at 210×298.
            foreach (DataGridViewRow _view in dg.Rows)
            {
                PrintPaperData _item = _view.DataBoundItem as PrintPaperData;

                if (_item.PaperName == _standardPaperData.PaperName && _item.Width == _standardPaperData.Width && _item.Height == _standardPaperData.Height)
                {
                    return true;
                }
            }

            return false;
        }

        //检验数据的正确性
        private bool ValidateData()
        {
            bool _result = true;

            // Checks every row and keeps going after a failure, so each bad cell gets its message,
            // not only the first one.
            foreach (DataGridViewRow _view in dg.Rows)
            {
                PrintPaperData _item = _view.DataBoundItem as PrintPaperData;

                if (string.IsNullOrEmpty(_item.PaperName))
                {
                    _view.Cells[0].ErrorText = "值不能为空";
                    _result = false;
                }
                else
                {
                    _view.Cells[0].ErrorText = "";
                }

                // The limit is exclusive: 10 fails and 10.5 passes. The same rule applies to
                // height below.
                if (_item.Width <= 10)
                {
                    _view.Cells[1].ErrorText = "值必须大于10";
                    _result = false;
                }
                else
                {
                    _view.Cells[1].ErrorText = "";
                }

                if (_item.Height <= 10)
                {
                    _view.Cells[2].ErrorText = "值必须大于10";
                    _result = false;
                }
                else
                {
                    _view.Cells[2].ErrorText = "";
                }
            }

            return _result;
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitFace()
        {
            //表格
            SetGridStyle();
        }

        private void SetGridStyle()
        {
            DataGridViewEx _grid = dg;
            GridAssistor.SetGridStyle(_grid);
            // Replaces the designer's full-row selection so single cells can be edited and carry
            // their own error text.
            _grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            _grid.RowsDefaultCellStyle.ForeColor = Color.Black;

            _grid.ShowCellErrors = true;
            _grid.ShowRowErrors = true;
            _grid.IsSetFocusWhenClick = false;

            #region 构造表格列

            //名称
            DataGridViewTextBoxColumn dgcVs = new DataGridViewTextBoxColumn();
            dgcVs.Name = "PaperName";
            dgcVs.HeaderText = "名称";
            dgcVs.MinimumWidth = 100;
            dgcVs.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgcVs.DataPropertyName = "PaperName";
            dgcVs.DefaultCellStyle.ForeColor = Color.Black;
            _grid.CrossColumns.Add(dgcVs);
            dgcVs.SetOffset(5);

            //宽度
            dgcVs = new DataGridViewTextBoxColumn();
            dgcVs.Name = "Width";
            dgcVs.HeaderText = "宽度";
            dgcVs.MinimumWidth = 60;
            dgcVs.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgcVs.DataPropertyName = "Width";
            dgcVs.ValueType = typeof(decimal);
            dgcVs.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcVs.DefaultCellStyle.ForeColor = Color.FromArgb(200, SystemColors.Highlight.R, SystemColors.Highlight.G, SystemColors.Highlight.B);
            dgcVs.DefaultCellStyle.BackColor = Color.FromArgb(235, 235, 235);
            _grid.CrossColumns.Add(dgcVs);

            //高度
            dgcVs = new DataGridViewTextBoxColumn();
            dgcVs.Name = "Height";
            dgcVs.HeaderText = "高度";
            dgcVs.MinimumWidth = 60;
            dgcVs.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgcVs.DataPropertyName = "Height";
            dgcVs.ValueType = typeof(decimal);
            dgcVs.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcVs.DefaultCellStyle.ForeColor = Color.Black;
            dgcVs.DefaultCellStyle.BackColor = Color.FromArgb(235, 235, 235);
            _grid.CrossColumns.Add(dgcVs);

            DataGridViewTextBoxColumn _sumDgcColumn = new DataGridViewTextBoxColumn();
            _sumDgcColumn.Name = "Summary";
            _sumDgcColumn.HeaderText = "纸张描述";
            // The summary column takes the remaining width and is read-only, so only name, width
            // and height can be edited.
            _sumDgcColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            _sumDgcColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _sumDgcColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _sumDgcColumn.DataPropertyName = "Summary";		
            _sumDgcColumn.ValueType = typeof(string);
            _sumDgcColumn.ReadOnly = true;

            _grid.CrossColumns.Add(_sumDgcColumn);
            _sumDgcColumn.SetOffset(10);

            #endregion

            // Called after all four columns are added to CrossColumns.
            _grid.CreateStyleColumns();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            SelectData();
        }

        #endregion

        #region 数据库操作

        /// <summary>
        /// 查询数据
        /// </summary>
        private void SelectData()
        {
            try
            {
                bannerWork.ShowWaitBar(true);

                PrintPaperQuery _query = new PrintPaperQuery();
                _query.TenantId = AppCache.LoginData.TenantId;

                // The branch filter is applied only when the label option says to, otherwise all
                // of the tenant's papers are listed.
                if (AppCache.LabelOptionData.IsApplyBranch)
                {
                    _query.BranchId = AppCache.LoginData.BranchId;
                }

                _query.ModuleCode = "label";

                SQLResult<List<PrintPaperData>> _result = new PrintPaperDao().Select(_query);
                if (!string.IsNullOrEmpty(_result.ErrMessage))
                {
                    UIAssistorEx.ShowError(_result);
                    // On a query error both lists stay as they were, and the finally block still
                    // hides the wait bar.
                    return;
                }

                // The baseline is taken before the same data is bound, so right after a load
                // IsChanged returns false.
                m_initList = Serial.Copy(_result.Data) as List<PrintPaperData>;

                dg.SetBindSource(_result.Data);

                m_paperList = _result.Data;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bannerWork.HideWaitBar(true);
            }
        }

        private void InsertBatch(List<PrintPaperData> _list)
        {
            try
            {
                bannerWork.ShowWaitBar(true);
              
                SQLResult<List<PrintPaperData>> _result = new PrintPaperDao().InsertBatch(_list);
                if (!string.IsNullOrEmpty(_result.ErrMessage))
                {
                    UIAssistorEx.ShowError(_result);
                    return;
                }

                // The reload makes the inserted rows part of both the grid and the baseline.
                SelectData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bannerWork.HideWaitBar(true);
            }
        }

         /// <summary>
        /// 从数据库中删除记录
        /// </summary>
        private void DeleteFromDB()
        {
            try
            {
                bannerWork.ShowWaitBar(true);

                // Reads the current row again here; Delete has already returned when there was
                // none.
                PrintPaperData _item = dg.CurrentRow.DataBoundItem as PrintPaperData;

                SQLResult<PrintPaperData> _result = new PrintPaperDao().Delete(_item);
                if (!string.IsNullOrEmpty(_result.ErrMessage))
                {
                    UIAssistorEx.ShowError(_result);
                    return;
                }

                SelectData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bannerWork.HideWaitBar(true);
            }
        }

        /// <summary>
        /// 保存记录到数据库
        /// </summary>
        private void SaveDB()
        {
            try
            {
                dg.EndEdit();
                // Saving is refused while any row fails a check; the red cells show the user which
                // ones to fix.
                if (!ValidateData())
                {
                    WinModules.Common.AssistTool.UIAssistorEx.ShowPrompt("请校正数据后，再保存！");
                    return;
                }

                bannerWork.ShowWaitBar(true);

                SQLResult<List<PrintPaperData>> _result = new PrintPaperDao().Save(m_paperList);
                if (!string.IsNullOrEmpty(_result.ErrMessage))
                {
                    UIAssistorEx.ShowError(_result);
                    return;
                }

                // Reloading after a successful save resets the baseline, so IsChanged becomes
                // false and Confirm can be used again.
                SelectData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bannerWork.HideWaitBar(true);
            }
        }

        #endregion
    }
}
