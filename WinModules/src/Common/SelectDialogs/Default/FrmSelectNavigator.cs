/*
 * Selection dialog built on RichSelect, which combines a navigator of blocks, a paged candidate
 * list and a checked list, all filled through Proxy using RequestData and OptionData. The
 * constructor only builds the hidden RichSelect. On load the two grids are styled from Proxy, the
 * control is shown after a delay, and InitData runs asynchronously to load navigator blocks and
 * the first page. Navigator selection, paging, check clicks and toolbar actions each requery Proxy
 * or change state and then call SetEnabled to refresh the buttons and footer. Result returns the
 * checked rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.WinControls;
using Microsoft.WinControls.ComModel;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Default.DataGrid;
using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.Composite.Common;
using Microsoft.WinControls.Composite.Navigate;
using Microsoft.WinControls.Composite.RichSelect;

using Microsoft.Common;
using Microsoft.Common.Extensoin;

using WinModules.LabelBuilder.Common.AssistTool;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using WinModules.LabelBuilder.AppFace.Child.Grid;

using WinModules.Common.AssistTool;
using WinModules.Common.SelectDialogs.Base;

namespace WinModules.Common.SelectDialogs.Default
{
    /// <summary>
    /// Pairs a block's BlockConfig with its data; both are plain fields with no checks.
    /// </summary>
    public class NavigatorBlockData
    {
        public NavigatorBlockData() { }

        BlockConfig m_config;

        public BlockConfig Config
        {
            get { return m_config; }
            set { m_config = value; }
        }

        object m_data;

        public object Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
    }

    public partial class FrmSelectNavigator : FrmSelectBase
    {
        /// <summary>
        /// Created in CreateFace from the constructor, so later members use it without a null
        /// check.
        /// </summary>
        RichSelect rich;
        
        /// <summary>
        /// Rows requested per page; with 1-based page indexes, page 3 asks for rows 101 to 150.
        /// </summary>
        int _pageSize = 50;

        #region constructor
        public FrmSelectNavigator()
        {
            InitializeComponent();

            Toolbar = toolbar;
            ShowInTaskbar = false;

            this.CreateFace();
        }
        #endregion

        /// <summary>
        /// Reads the checked list on every call, so it reflects what is checked at that moment.
        /// </summary>
        public override object Result
        {
            get
            {
                return rich.CheckedList.GetData();
            }
        }

        #region event handler


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            InitFace();

            bannerToolbar.Visible = false;
            bannerFooter.Visible = false;

            this.TitleAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // Refers to InitData by its name as a string, so renaming that method must update this
            // call; it runs after a 250 ms delay.
            UIAssistor.AsyncCall(this, "InitData", null, 250);
        }

        private void rich_dataChanged(object sender, EventArgs e)
        {
            SetEnabled();
        }

        private void navigator_afterSelect(object sender, EventArgs e)
        {
            // A new navigator selection changes the result set, so paging restarts at page 1
            // before the query.
            rich.List.PageBar.PageIndex = 1;

            SelectData();
        }

        private void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the item Name set in the designer; renaming a button there stops its
            // action here.
            var name = e.ClickedItem.Name;

            if (name == "tbbConfirm")
            {
                Confirm();
            }
            else if (name == "tbbExit")
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else if (name == "tbbClearFilter")
            {
                ClearFilter();
            }
        }

        private void pageBar_pageChanged(object sender, EventArgs e)
        {
            SelectData();
        }

        #endregion

        #region face

        public void SetEnabled()
        {
            // Confirm is enabled only while the checked grid has at least one row.
            var isCanConfirm = rich.CheckedList.Grid.Rows.Count > 0;
            this.toolbar.Items["tbbConfirm"].Enabled = isCanConfirm;

            var filterText = rich.GetFilterSummary();

            // An active filter enables clearing and shows its summary in red in the footer; with
            // no filter the footer shows usage help in gray.
            if (!string.IsNullOrEmpty(filterText))
            {
                toolbar.Items["tbbClearFilter"].Enabled = true;
                lblFooter.Text = filterText;
                lblFooter.ForeColor = Color.Red;
            }
            else
            {
                toolbar.Items["tbbClearFilter"].Enabled = false;
                lblFooter.Text = "操作说明：■按住【ctrl+点击行】可选中相应的行；■按住【shfit+点击行】可连续选择相应的行；■双击【待选列表】可加入已选列表";
                lblFooter.ForeColor = Color.FromArgb(70, 70, 70);
            }
        }

        #endregion

        #region method

        void CreateFace()
        {
            // RichSelect takes rich_dataChanged so its data changes refresh the buttons; it stays
            // hidden until InitFace shows it.
            RichSelect robj = this.rich = new RichSelect(new EventHandler(rich_dataChanged));
            robj.Visible = false;
            // Passes the BlockConfig instance held now; assigning a different instance to
            // StructBlockStyle after construction does not reach rich.
            robj.StructBlockStyle = this.StructBlockStyle;
            robj.Dock = DockStyle.Fill;
            robj.BackColor = SystemColors.Control;

            // These handlers are assigned, not added, so each replaces any handler set before.
            robj.List.PageChanged = new EventHandler(pageBar_pageChanged);
            robj.List.CheckClick = new EventHandler(rich_checkClick);
            robj.List.CloseWin = new EventHandler(rich_close);
            robj.List.Confirm = new EventHandler(rich_confirm);
            
            bannerWork.Controls.Add(robj);
        }

        void InitFace()
        {
            SetGridStyle("checked");
            SetGridStyle("unchecked");

            UIAssistor.AsyncShowControl(this.rich, 200);
        }

        void SetGridStyle(string _key)
        {
            // The "checked" key styles rich.List.Grid with MultPick; any other key styles the
            // checked list's grid with Single.
            DataGridViewEx grid = _key == "checked" ? rich.List.Grid : rich.CheckedList.Grid;
            var gridStyleType = _key == "checked" ? LabelBuilderGridStyleType.MultPick : LabelBuilderGridStyleType.Single;
            var r = Proxy.GetPresent(gridStyleType, RequestData);
            
            // On a proxy error the message is shown and this grid stays unstyled; InitFace still
            // attempts the other grid.
            if (!string.IsNullOrEmpty(r.ErrMessage))
            {
                UIAssistorEx.ShowError(r);
                return;
            }

            GridAssistor.SetGridStyle(grid, r.Data as GridPresentData);

            grid.MultiSelect = false;
            grid.CreateStyleColumns();
        }

        void InitData()
        {
            // Navigator blocks load before the first page query, and the buttons are refreshed
            // last.
            LoadData_Navigator();
            SelectData();
            SetEnabled();
        }

        void Confirm()
        {
            // With nothing checked a message is shown and the dialog stays open; otherwise OK
            // closes it.
            if (Result == null || Result.GetCount() == 0)
            {
                MessageBox.Show("没选择任何数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult = DialogResult.OK;
        }

        void ClearFilter()
        {
            // Clearing changes the result set, so paging restarts at page 1.
            rich.List.PageBar.PageIndex = 1;
            rich.ClearFilter();
            SetEnabled();
        }

        void LoadData_Navigator()
        {
            Navigator nav = rich.Navigator;

            var r = Proxy.SelectNavigateSources(RequestData);
            if (!string.IsNullOrEmpty(r.ErrMessage))
            {
                UIAssistorEx.ShowError(r);
                return;
            }

            // Each source becomes one block; InitEcStatus runs only after every block is added,
            // and not at all when the proxy reports an error.
            foreach (var item in r.Data)
            {
                nav.AfterSelectChanged = new EventHandler(navigator_afterSelect);
                nav.AddBlock(item.Config, item.Data);
            }

            nav.InitEcStatus();
        }

        void SelectData()
        {
            var query = new ImportSourceQuery();
            query.SourceData = RequestData;
            query.OptionData = OptionData;
            // Filters come from RichSelect's current state and the page index from its page bar.
            query.FilterList = rich.GetFilter();

            var page = rich.List.PageBar.PageIndex;

            var r = Proxy.SelectPage(query, page, _pageSize, true);
            // Errors show the message directly in an error box with no information-style case, and
            // the list keeps its previous rows.
            if (!string.IsNullOrEmpty(r.ErrMessage))
            {
               MessageBox.Show("系统运行出错!\r\n详细：" + r.ErrMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
               return;
            }

            rich.List.ShowData(r);

            SetEnabled();
        }

        void rich_checkClick(object sender, EventArgs e)
        {
            // Unlike SelectData, the query carries one filter only: the proxy's key source config
            // with the key data of the list's current key, in place of RichSelect's own filters;
            // the current page index is kept.
            var q = new ImportSourceQuery();

            q.SourceData = RequestData;
            q.OptionData = OptionData;

            FilterItemData filter = new FilterItemData();

            filter.Config = Proxy.GetKeySource() as BlockConfig;
            filter.Data = new List<object>() { Proxy.GetKeyData(rich.List.GetKey()) };


            q.FilterList = new List<object>() { filter };

            var page = rich.List.PageBar.PageIndex;

            var r = Proxy.SelectPage(q, page, _pageSize, true);
            if (!string.IsNullOrEmpty(r.ErrMessage))
            {
                MessageBox.Show("系统运行出错!\r\n详细：" + r.ErrMessage, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            rich.List.ShowData(r);

            SetEnabled();
        }

        void rich_close(object sender, EventArgs e)
        {
            // Closing from inside RichSelect cancels the dialog like the Exit button.
            this.DialogResult = DialogResult.Cancel;
        }

        void rich_confirm(object sender, EventArgs e)
        {
            // Goes through the same empty-selection check as the toolbar Confirm button.
            Confirm();
        }

        #endregion
    }
}
