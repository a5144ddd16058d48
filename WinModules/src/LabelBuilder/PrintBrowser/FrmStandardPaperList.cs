/*
 * A modal dialog that lists the standard paper sizes for a module code and lets the user tick some
 * of them. On load it styles the grid, loads the list through StandardPaperDao and binds it. It
 * then disables every row whose name and size already appear in SourceList. Each grid or button
 * click updates the ticks on the bound data and re-runs SetEnabled. Confirm copies the ticked rows
 * into Result and closes with OK. The caller must set ModuleCode and SourceList before showing the
 * dialog, because SetEnabled walks SourceList for every row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Drawing;

using Microsoft.WinControls;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Default.Buttons;
using Microsoft.WinControls.Default.DataGrid;
using Microsoft.WinControls.Designers.CacheDao.Print;
using WinModules.Common.AssistTool;
using WinModules.LabelBuilder.Common.AssistTool;

using Microsoft.Common;

using Microsoft.WinModules.Properties;

namespace WinModules.LabelBuilder.PrintBrowser
{
    /// <summary>
    /// 标准纸张设置
    /// </summary>
    public class FrmStandardPaperList : FlatDefaultBase
    {
        /// <summary>
        /// Holds the same list instance that SelectData binds to the grid, so a change made here is
        /// a change to the grid's data. It stays null when the load reports an error or throws.
        /// </summary>
        private List<StandardPaperData> m_paperList;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmStandardPaperList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read by SelectData during OnLoad, so it must be set before the dialog is shown.
        /// </summary>
        public string ModuleCode { get; set; }

        /// <summary>
        /// Filled only by Confirm, with the ticked rows. After Cancel or a plain close it keeps
        /// whatever the caller left in it.
        /// </summary>
        public List<StandardPaperData> Result { get; set; }

        /// <summary>
        /// 快速设置支持纸张
        /// </summary>
        public List<PrintPaperData> SourceList { get; set; }

        /// <summary>
        /// 窗口首次问加载回调事件
        ///     <param name="e">事件参数</param>
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Columns must exist before SelectData binds rows, and SetEnabled must run after
            // binding so that already configured sizes are disabled.
            InitFace();
            InitData();
            this.SetEnabled();
        }

        /// <summary>
        /// The check column is read-only, so this handler is the only place a click turns into a
        /// tick.
        /// </summary>
        private void dg_cellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has a row index of -1 and must not toggle a check.
            if (e.RowIndex >= 0)
            {
                dg.SwitchCellCheckStatus(e.RowIndex);
            }

            // The grid is redrawn from the bound data after every click, including header clicks,
            // which do not toggle anything.
            dg.RefreshCheckedByData();
            this.SetEnabled();
        }

        private void dg_cellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Because a handler is attached, DataGridView does not show its default error dialog, and
        /// binding or formatting errors pass silently.
        /// </summary>
        private void dg_dataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// 按钮点击回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttons_click(object sender, EventArgs e)
        {
            // The handler is shared by the three footer buttons and chooses the action by control
            // Name. Renaming a button in the designer would make its click fall through to the
            // default case.
            string name = (sender as Control).Name;

            switch (name)
            {
                case "btnClear":
                    Clear();
                    break;
                case "btnConfirm":
                    Confirm();
                    break;
                case "btnCancel":
                    // Setting DialogResult on a modal form closes it. Result is left untouched on
                    // this path.
                    this.DialogResult = DialogResult.Cancel;
                    break;
                default:
                    break;
            }

            // Button and grid states are refreshed after every button, including Cancel.
            this.SetEnabled();
        }

        /// <summary>
        /// Public, and also called after load, after every grid click and after every button. It
        /// only ever disables rows, so a row disabled once stays disabled for the life of the
        /// dialog.
        /// </summary>
        public void SetEnabled()
        {
            // With no rows ticked, for example right after Clear, the count is 0 and both Confirm
            // and Clear are disabled.
            var checkedList = dg.GetCheckedList<object>(false, true);
            // Confirm and Clear are enabled only while at least one row is ticked.
            btnConfirm.Enabled = btnClear.Enabled = checkedList.Count > 0;
            foreach (DataGridViewRow row in dg.Rows)
            {
                // A row counts as already configured only when its name, width and height all
                // equal those of an entry in SourceList. The same size under another name stays
                // selectable.
                if (this.IsExist(row.DataBoundItem as StandardPaperData))
                {
                    dg.SetRowEnable(row.Index, false);
                }
            }
        }

        // 窗口显示前的初始样式设置
        private void InitFace()
        {
            SetGridStyle();
        }

        private void SetGridStyle()
        {
            DataGridViewEx dataGrid = this.dg;
            GridAssistor.SetGridStyle(dataGrid, null);
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.RowsDefaultCellStyle.ForeColor = dataGrid.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            dataGrid.MultiSelect = false;
            // Rows are keyed by the PaperId property of the bound items.
            dataGrid.PrimaryKeyField = "PaperId";
            // Both names must match the data property names, or checked rows cannot be found.
            dataGrid.CheckColumnName = "Checked";

            DataGridViewCheckBoxColumn cbCol = new DataGridViewCheckBoxColumn();
            cbCol.Name = "Checked";
            cbCol.HeaderText = "选中";
            cbCol.MinimumWidth = 50;
            cbCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cbCol.DataPropertyName = "Checked";
            cbCol.DefaultCellStyle.ForeColor = Color.Black;
            // Checks are stored as the strings "1" and "0". Clear writes "0" to match.
            cbCol.TrueValue = "1";
            cbCol.FalseValue = "0";
            // The column is read-only, so a tick changes only through dg_cellClick.
            cbCol.ReadOnly = true;
            dataGrid.CrossColumns.Add(cbCol);
            cbCol.SetOffset(5, 0);

            // This column shows each item's Summary text and fills the width left over after the
            // check column, never narrower than 100.
            DataGridViewTextBoxColumn noteCol = new DataGridViewTextBoxColumn();
            noteCol.Name = "Summary";
            noteCol.HeaderText = "纸张";
            noteCol.MinimumWidth = 100;
            noteCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            noteCol.DataPropertyName = "Summary";
            noteCol.DefaultCellStyle.ForeColor = Color.Black;
            dataGrid.CrossColumns.Add(noteCol);
            noteCol.SetOffset(5, 0);

            dataGrid.CreateStyleColumns();
        }

        // 初始化数据
        private void InitData()
        {
            SelectData();
        }

        /// <summary>
        /// Resets the tick on every item, including rows that SetEnabled disabled. buttons_click
        /// then calls SetEnabled, which finds nothing ticked and disables Confirm and Clear.
        /// </summary>
        private void Clear()
        {
            foreach (var data in m_paperList)
            {
                data.Checked = "0";
            }

            // The flags were changed on the data, so the grid has to re-read them to show the
            // cleared ticks.
            dg.RefreshCheckedByData();
        }

        private void Confirm()
        {
            // Only ticked rows are returned. Setting DialogResult closes the modal dialog.
            this.Result = dg.GetCheckedList<StandardPaperData>(false, true);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Compares by exact equality on all three fields and stops at the first match. For
        /// example, a row "A4" 210 by 297 matches a source entry "A4" 210 by 297. A source entry
        /// "A4 label" 210 by 297 does not match it. Each call scans the whole of SourceList, so
        /// SetEnabled costs rows times entries.
        /// </summary>
        private bool IsExist(StandardPaperData _standardPaperData)
        {
            foreach (PrintPaperData paperData in this.SourceList)
            {
                if (paperData.PaperName == _standardPaperData.PaperName &&
                    paperData.Width == _standardPaperData.Width &&
                    paperData.Height == _standardPaperData.Height)
                {
                    return true;
                }
            }
            return false;
        }

        #region 数据读写处理

        /// <summary>
        /// 根据模块代码加载纸张
        /// </summary>
        private void SelectData()
        {
            try
            {
                // The wait bar is shown on the grid's panel and removed in the finally block.
                this.bannerWork.ShowWaitBar(true);

                var q = new StandardPaperQuery();
                // ModuleCode is passed to the query as is, so it is null if the caller never set
                // it.
                q.ModuleCode = ModuleCode;

                var st = new StandardPaperDao().Select(q);
                // The DAO reports failure through ErrMessage instead of throwing. Any non-empty
                // message counts as failure, even when Data was returned.
                if (!string.IsNullOrEmpty(st.ErrMessage))
                {
                    // The dialog is hidden before the error is shown. Returning leaves the grid
                    // unbound.
                    this.Visible = false;
                    UIAssistorEx.ShowError(st);
                    return;
                }
                this.dg.SetBindSource(st.Data);
                // This is the same list that is bound to the grid, so Clear can reset ticks
                // through the data.
                m_paperList = st.Data;
            }
            catch (Exception ex)
            {
                // Unlike the ErrMessage path, the dialog stays visible here with an empty grid,
                // and m_paperList stays null.
                MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path, including the early return and any exception, so the wait
                // bar is always removed.
                this.bannerWork.HideWaitBar(true);
            }
        }

        #endregion

        #region Visual Designer Code Markup

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel bannerWork;
        public Microsoft.WinControls.Default.DataGrid.DataGridViewEx dg;
        private System.Windows.Forms.Panel bannerFooter;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnConfirm;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnCancel;
        private Microsoft.WinControls.Default.Buttons.ButtonEx btnClear;
        private Microsoft.WinControls.LineSpeator line01;

        protected override void Dispose(bool disposing)
        {
            // Only components created through the designer container are disposed here. The child
            // controls are disposed by the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // This method is required for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle_1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle_2 = new DataGridViewCellStyle();
            GridListViewItemParameters gridListViewItemParameters_1 = new GridListViewItemParameters();
            DataGridViewCellStyle dataGridViewCellStyle_3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle_4 = new DataGridViewCellStyle();
            ListTreeViewConfig listTreeViewConfig_1 = new ListTreeViewConfig();
            MarkSign markSign_1 = new MarkSign();
            this.bannerWork = new System.Windows.Forms.Panel();
            this.dg = new Microsoft.WinControls.Default.DataGrid.DataGridViewEx();
            this.line01 = new Microsoft.WinControls.LineSpeator();
            this.bannerFooter = new System.Windows.Forms.Panel();
            this.btnClear = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnConfirm = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnCancel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.bannerWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.bannerFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseHeadPanel
            // 
            this.baseHeadPanel.Location = new System.Drawing.Point(1, 1);
            this.baseHeadPanel.Size = new System.Drawing.Size(432, 35);
            // 
            // baseBodyPanel
            // 
            this.baseBodyPanel.Location = new System.Drawing.Point(1, 36);
            this.baseBodyPanel.Size = new System.Drawing.Size(432, 640);
            // 
            // bannerWork
            // 
            this.bannerWork.BackColor = System.Drawing.SystemColors.Control;
            this.bannerWork.Controls.Add(this.dg);
            this.bannerWork.Controls.Add(this.line01);
            this.bannerWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannerWork.Location = new System.Drawing.Point(1, 36);
            this.bannerWork.Name = "bannerWork";
            this.bannerWork.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.bannerWork.Size = new System.Drawing.Size(432, 574);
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
            dataGridViewCellStyle_1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle_1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(79)))), ((int)(((byte)(79)))));
            dataGridViewCellStyle_1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle_1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle_1.WrapMode = DataGridViewTriState.True;
            this.dg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle_1;
            this.dg.ColumnHeadersHeight = 40;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dg.CurrentRowOffsetHeight = 0;
            this.dg.CurrentRowOffsetHeightVisible = true;
            this.dg.CustomCellBorderVisible = true;
            dataGridViewCellStyle_2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle_2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(79)))), ((int)(((byte)(79)))));
            dataGridViewCellStyle_2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle_2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(79)))), ((int)(((byte)(79)))));
            dataGridViewCellStyle_2.WrapMode = DataGridViewTriState.False;
            this.dg.DefaultCellStyle = dataGridViewCellStyle_2;
            this.dg.DisableBackColor = System.Drawing.Color.White;
            this.dg.DisableBorderWidth = 5;
            this.dg.DisableCircleScale = 6;
            this.dg.DisableFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dg.DisableForeColor = System.Drawing.Color.White;
            this.dg.DisableMode = Microsoft.WinControls.Default.DataGrid.CellDisableMode.None;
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
            gridListViewItemParameters_1.Height = 143;
            gridListViewItemParameters_1.Radius = 0;
            gridListViewItemParameters_1.Space = 0;
            gridListViewItemParameters_1.Width = 125;
            this.dg.ListViewItemParameters = gridListViewItemParameters_1;
            this.dg.Location = new System.Drawing.Point(5, 2);
            this.dg.MinRowHeight = 0;
            this.dg.MultiSelect = false;
            this.dg.Name = "dg";
            this.dg.PrimaryKeyField = null;
            this.dg.RepairBottomLineColor = System.Drawing.Color.Empty;
            this.dg.RepairBottomLineOffsetY = -25;
            this.dg.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle_3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle_3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle_3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            dataGridViewCellStyle_3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle_3.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle_3.WrapMode = DataGridViewTriState.True;
            this.dg.RowHeadersDefaultCellStyle = dataGridViewCellStyle_3;
            this.dg.RowHeadersVisible = false;
            this.dg.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle_4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle_4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle_4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.dg.RowsDefaultCellStyle = dataGridViewCellStyle_4;
            this.dg.RowStateIconFieldName = null;
            this.dg.RowStateIconList = null;
            this.dg.RowStateIconOffsetX = 0;
            this.dg.RowStateIconOffsetY = 0;
            this.dg.RowTemplate.Height = 35;
            this.dg.ScrollBars = ScrollBars.Vertical;
            this.dg.SelectedCellBorderColor = System.Drawing.Color.Empty;
            this.dg.SelectedCellBorderWidth = 1;
            this.dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg.Size = new System.Drawing.Size(422, 572);
            this.dg.SuppressKeyPress = false;
            this.dg.SuspendFirstVisibleIndex = 0;
            this.dg.TabIndex = 3;
            this.dg.TextQuality = System.Drawing.Text.TextRenderingHint.SystemDefault;
            listTreeViewConfig_1.ChildListName = null;
            listTreeViewConfig_1.CollapsedValue = null;
            listTreeViewConfig_1.EcIconPropertyName = null;
            listTreeViewConfig_1.ExpandedValue = null;
            listTreeViewConfig_1.Indent = 12;
            markSign_1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
            markSign_1.OffstX = 14;
            markSign_1.OffstY = 3;
            markSign_1.Size = new System.Drawing.Size(9, 9);
            markSign_1.Type = Microsoft.WinControls.Common.MarkSignType.Circle;
            listTreeViewConfig_1.MarkSign = markSign_1;
            listTreeViewConfig_1.ParentPropertyName = null;
            listTreeViewConfig_1.RowSpanPropertyName = null;
            listTreeViewConfig_1.StatusPropertyName = null;
            this.dg.TreeConfig = listTreeViewConfig_1;
            this.dg.ViewMode = Microsoft.WinControls.Default.DataGrid.GridViewMode.Normal;
            this.dg.VirtualMode = true;
            this.dg.CellClick += new DataGridViewCellEventHandler(this.dg_cellClick);
            this.dg.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dg_cellFormatting);
            this.dg.DataError += new DataGridViewDataErrorEventHandler(this.dg_dataError);
            // 
            // line01
            // 
            this.line01.Direction = Microsoft.WinControls.SplitLineDirection.Horizontal;
            this.line01.Dock = System.Windows.Forms.DockStyle.Top;
            this.line01.LineColorA = System.Drawing.Color.Silver;
            this.line01.LineColorB = System.Drawing.Color.White;
            this.line01.LinePattern = null;
            this.line01.Location = new System.Drawing.Point(5, 0);
            this.line01.Name = "line01";
            this.line01.OffsetLength = 0;
            this.line01.ShadowColor = System.Drawing.Color.Empty;
            this.line01.ShadowType = Microsoft.WinControls.SplitShadowType.None;
            this.line01.ShadowWidth = 0;
            this.line01.Size = new System.Drawing.Size(422, 2);
            this.line01.TabIndex = 20;
            // 
            // bannerFooter
            // 
            this.bannerFooter.BackColor = System.Drawing.SystemColors.Control;
            this.bannerFooter.Controls.Add(this.btnClear);
            this.bannerFooter.Controls.Add(this.btnConfirm);
            this.bannerFooter.Controls.Add(this.btnCancel);
            this.bannerFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bannerFooter.Location = new System.Drawing.Point(1, 610);
            this.bannerFooter.Name = "bannerFooter";
            this.bannerFooter.Size = new System.Drawing.Size(432, 66);
            this.bannerFooter.TabIndex = 5;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClear.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BorderColor = System.Drawing.Color.Silver;
            this.btnClear.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnClear.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnClear.CornerTip.Height = 20;
            this.btnClear.CornerTip.MinValue = 99;
            this.btnClear.CornerTip.OffsetY = 0;
            this.btnClear.CornerTip.OffseX = 0;
            this.btnClear.CornerTip.Value = 0;
            this.btnClear.CornerTip.Width = 25;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.btnClear.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnClear.DisableForeColor = System.Drawing.Color.DarkGray;
            this.btnClear.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.FocusBackColor = System.Drawing.SystemColors.Control;
            this.btnClear.FocusBorderColor = System.Drawing.Color.Silver;
            this.btnClear.FocusForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.IgnoreFocused = true;
            this.btnClear.IgnoreMouseOver = false;
            this.btnClear.IgnoreMouseOverOffset = false;
            this.btnClear.Image = null;
            this.btnClear.ImageGrayLevelWhenDisable = 100;
            this.btnClear.ImageOffsetX = 0;
            this.btnClear.ImageOffsetY = 0;
            this.btnClear.IsAloneLayoutImage = false;
            this.btnClear.IsCallMouseDownWhenEnter = true;
            this.btnClear.IsHideVriticalBorder = false;
            this.btnClear.IsIgnoreBrushBorder = false;
            this.btnClear.IsIgnoreEnter = false;
            this.btnClear.IsProcessImageWhenDisable = true;
            this.btnClear.IsProcessTransparentBackground = true;
            this.btnClear.IsShowTip = false;
            this.btnClear.Location = new System.Drawing.Point(9, 10);
            this.btnClear.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnClear.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnClear.MouseOverForeColor = System.Drawing.Color.White;
            this.btnClear.Name = "btnClear";
            this.btnClear.Radius = 8;
            this.btnClear.Size = new System.Drawing.Size(100, 35);
            this.btnClear.TabIndex = 27;
            this.btnClear.Text = "清除选择";
            this.btnClear.TextOffsetX = 0;
            this.btnClear.TextOffsetY = 0;
            this.btnClear.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClear.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnClear.Tip.Count = 0;
            this.btnClear.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnClear.Tip.ForeColor = System.Drawing.Color.White;
            this.btnClear.Tip.OffsetY = 0;
            this.btnClear.Tip.OffseX = 0;
            this.btnClear.Tip.Radius = 8;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.buttons_click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnConfirm.Location = new System.Drawing.Point(233, 10);
            this.btnConfirm.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnConfirm.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnConfirm.MouseOverForeColor = System.Drawing.Color.White;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 8;
            this.btnConfirm.Size = new System.Drawing.Size(90, 35);
            this.btnConfirm.TabIndex = 26;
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
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnCancel.Location = new System.Drawing.Point(331, 10);
            this.btnCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnCancel.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnCancel.MouseOverForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 8;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 25;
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
            // FrmStandardPaperList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 677);
            this.Controls.Add(this.bannerWork);
            this.Controls.Add(this.bannerFooter);
            this.Icon = global::Microsoft.WinModules.Properties.Resources.docs;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStandardPaperList";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "请选择预定义纸张";
            this.Controls.SetChildIndex(this.baseHeadPanel, 0);
            this.Controls.SetChildIndex(this.baseBodyPanel, 0);
            this.Controls.SetChildIndex(this.bannerFooter, 0);
            this.Controls.SetChildIndex(this.bannerWork, 0);
            this.bannerWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.bannerFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
