/*
 * Shows a dialog that lists orders one page at a time from Proxy, filtered by the order number
 * typed in the search box, and returns what Proxy yields for the chosen row. On load it styles the
 * grid from a presentation fetched through Proxy, then schedules InitData, which runs SelectData
 * for the first page. The search button and the page bar both reload through SelectData. The
 * grid's current row enables Confirm, which stores the SelectResult output in Result and closes
 * with OK only when that output is non-null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.ComModel;
using Microsoft.WinControls.Default.DataGrid;
using WinModules.Common.AssistTool;
using Microsoft.WinControls.Composite.Common;
using WinModules.LabelBuilder.AppFace.Child.Grid;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using WinModules.LabelBuilder.Common.AssistTool;
using WinModules.Common.SelectDialogs.Base;

namespace WinModules.Common.SelectDialogs.Order
{
    public partial class FrmSelectOrder : FrmSelectBase
    {
        public override object Result { get; set; }

        public FrmSelectOrder()
        {
            InitializeComponent();
            Toolbar = this.toolbar;
            this.ShowInTaskbar = false;
        }

        #region 重写winform窗体事件

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.InitFace();
            // InitData is named here by string, so renaming that method also means changing this
            // argument.
            UIAssistor.AsyncCall(this, "InitData", null, 250);
            // This runs before the delayed load fills the grid, so the confirm item usually starts
            // disabled.
            SetEnabled();
        }

        #endregion


        #region 控件事件

        private void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "tbbConfirm":
                    this.Confirm();
                    break;
                case "tbbExit":
                    this.DialogResult = DialogResult.Cancel;
                    break;
                case "tbbClearFilter":
                    this.ClearFilter();
                    break;
            }
        }


        private void button_click(object sender, EventArgs e)
        {
            // Only the search button reaches this handler, and it restarts at page index 0 before
            // querying.
            if ((sender as Control).Name == "btnSearch")
            {
                pageBar.PageIndex = 0;
                this.SelectData();
            }
        }

        private void pageBar_pageChanged(object sender, EventArgs e)
        {
            this.SelectData();
        }

        private void dg_currentCellChanged(object sender, EventArgs e)
        {
            this.SetEnabled();
        }

        #endregion


        #region 方法函数

        /// <summary>
        /// 设置工具条按钮是否可用
        /// </summary>
        public void SetEnabled()
        {
            // The item is looked up by name, so the designer's item name "tbbConfirm" must stay
            // unchanged.
            toolbar.Items["tbbConfirm"].Enabled = dg.CurrentRow != null;
        }


        private void InitFace()
        {
            GridPresentData _present = GetPresent();
            // GetPresent returns null when Proxy's data is not a GridPresentData, and then the
            // grid keeps its designer style.
            if (_present != null)
            {
                SetGridStyle(_present);
            }
            txtSearch.TextBox.InputPrompt = "请输入单号进行查询";
            txtSearch.TextBox.MaxLength = 40;
            this.txtSearch.AsyncSetFocus(false, 100);
            pageBar.PageChanged = new EventHandler(pageBar_pageChanged);
            // Hiding the toolbar leaves the footer buttons as the visible way to confirm or
            // cancel, though its click handler stays wired.
            bannerToolbar.Visible = false;
        }

        #region 加载表格式

        private void SetGridStyle(GridPresentData _present)
        {
            var _grid = this.dg;
            GridAssistor.SetGridStyle(_grid, _present);
            _grid.HeaderBackgroundImage = null;
            // With single selection, the current row is the one row that Confirm and SelectResult
            // use.
            _grid.MultiSelect = false;
            _grid.CreateStyleColumns();
            _grid.Columns[0].SetOffset(10, 0);
        }


        #endregion

        private void InitData()
        {
            this.SelectData();
        }

        private void Confirm()
        {
            if (dg.CurrentRow == null)
            {
                MessageBox.Show("没选择任何数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Result = SelectResult();
            // A null result means SelectResult has already shown an error, so the dialog stays
            // open for another try.
            if (Result == null)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void ClearFilter()
        {
            pageBar.PageIndex = 1;
            this.txtSearch.TextBox.Text = "";
            this.SelectData();
            this.SetEnabled();
        }

        private GridPresentData GetPresent()
        {
            var _result = Proxy.GetPresent(LabelBuilderGridStyleType.Import_Order, this.RequestData);
            // The error is shown, but the data is still returned, so styling may go ahead with
            // whatever came back.
            if (!string.IsNullOrEmpty(_result.ErrMessage))
            {
                UIAssistorEx.ShowError(_result);
            }
            return _result.Data as GridPresentData;
        }

        private void SelectData()
        {
            ImportSourceQuery _query = new ImportSourceQuery();
            _query.OptionData = this.OptionData;
            _query.SourceData = this.RequestData;
            // The filter is added even when the box is empty, in which case its value is the empty
            // string.
            _query.FilterList.Add(new FilterFieldData { FieldName = "OrderNo", FieldValue = this.txtSearch.TextBox.Text.Trim() });

            // Integer division gives the number of whole rows that fit below the header; for
            // example, a height of 602 with a 40-pixel header and 40-pixel rows gives 562 / 40 =
            // 14. If the grid is no taller than its header, the size is zero or less.
            int _pageSize = (dg.Height - dg.ColumnHeadersHeight) / dg.RowTemplate.Height;
            int _pageIndex = pageBar.PageIndex;
            var _result = Proxy.SelectPage(_query, _pageIndex, _pageSize, true);

            // A null reply is reported as an unimplemented feature, and the grid and the page bar
            // are left unchanged.
            if (_result == null)
            {
                MessageBox.Show("功能未实现！");
                return;
            }

            if (!string.IsNullOrEmpty(_result.ErrMessage))
            {
                MessageBox.Show("系统运行出错!\r\n详细：" + _result.ErrMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dg.DataSource = _result.Data;
            pageBar.ShowData(_result);
            dg.Focus();
            this.SetEnabled();
        }

        private List<Object> SelectResult()
        {
            ImportSourceQuery _query = new ImportSourceQuery();
            _query.SourceData = this.RequestData;
            // The row's bound object is passed along as the query tag. Confirm has already ensured
            // that a current row exists.
            _query.Tag = dg.CurrentRow.DataBoundItem;
            var _result = Proxy.SelectReturnResult(_query);
            if (!string.IsNullOrEmpty(_result.ErrMessage))
            {
                MessageBox.Show("系统运行出错!\r\n详细：" + _result.ErrMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return _result.Data;
        }

        #endregion


        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Confirm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


    }
}
