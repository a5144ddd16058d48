// Stand-in for the maker's WinControls framework: RichSelect, the pick-from-a-paged-list control with a navigator and a checked list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Common;
using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.Composite.Navigate;
using Microsoft.WinControls.Default.DataGrid;

namespace Microsoft.WinControls.Composite.RichSelect
{
    /// <summary>
    /// Navigator on the left, the paged candidate List on the top right, the CheckedList below it
    /// and a bar with the filter, confirm and close buttons. A double-click on a candidate row
    /// adds it to the checked list, a double-click on a checked row takes it out again; both call
    /// the callback given to the constructor.
    /// </summary>
    public class RichSelect : UserControl
    {
        EventHandler m_checkedListChanged;
        BlockConfig m_structBlockStyle = new BlockConfig();

        Label lblListTitle;
        Label lblCheckedTitle;
        Label lblFilter;
        Button btnClearFilter;
        Button btnConfirm;
        Button btnClose;

        public RichSelect(EventHandler _checkedListChanged)
        {
            m_checkedListChanged = _checkedListChanged;

            Navigator = new Navigator();
            Navigator.Dock = DockStyle.Left;
            Navigator.Width = 180;
            Navigator.BorderStyle = BorderStyle.FixedSingle;
            Navigator.FilterChanged += new EventHandler(navigator_filterChanged);

            List = new RichSelectList(this);
            CheckedList = new RichCheckedList(this);

            lblListTitle = CreateTitle("待选列表（双击加入已选列表）");
            lblCheckedTitle = CreateTitle("已选列表（双击移出）");

            Panel pnlList = new Panel();
            pnlList.Dock = DockStyle.Fill;
            List.Dock = DockStyle.Fill;
            pnlList.Controls.Add(List);
            pnlList.Controls.Add(lblListTitle);

            Panel pnlChecked = new Panel();
            pnlChecked.Dock = DockStyle.Bottom;
            pnlChecked.Height = 130;
            CheckedList.Dock = DockStyle.Fill;
            pnlChecked.Controls.Add(CheckedList);
            pnlChecked.Controls.Add(lblCheckedTitle);

            Panel pnlBar = new Panel();
            pnlBar.Dock = DockStyle.Bottom;
            pnlBar.Height = 36;
            lblFilter = new Label();
            lblFilter.AutoEllipsis = true;
            lblFilter.ForeColor = Color.Red;
            lblFilter.TextAlign = ContentAlignment.MiddleLeft;
            lblFilter.Dock = DockStyle.Fill;
            btnClearFilter = CreateButton("btnClearFilter", "清除筛选条件", 100);
            btnConfirm = CreateButton("btnConfirm", "确定", 75);
            btnClose = CreateButton("btnClose", "返回", 75);
            pnlBar.Controls.Add(lblFilter);
            pnlBar.Controls.Add(btnClearFilter);
            pnlBar.Controls.Add(btnConfirm);
            pnlBar.Controls.Add(btnClose);

            Panel pnlRight = new Panel();
            pnlRight.Dock = DockStyle.Fill;
            pnlRight.Padding = new Padding(6, 0, 0, 0);
            pnlRight.Controls.Add(pnlList);
            pnlRight.Controls.Add(pnlChecked);
            pnlRight.Controls.Add(pnlBar);

            Controls.Add(pnlRight);
            Controls.Add(Navigator);

            ShowFilter();
        }

        Label CreateTitle(string _text)
        {
            Label lbl = new Label();
            lbl.Dock = DockStyle.Top;
            lbl.Height = 24;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.Text = _text;
            return lbl;
        }

        Button CreateButton(string _name, string _text, int _width)
        {
            Button btn = new Button();
            btn.Name = _name;
            btn.Text = _text;
            btn.Dock = DockStyle.Right;
            btn.Width = _width;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderColor = Color.Silver;
            btn.Click += new EventHandler(button_click);
            return btn;
        }

        /// <summary>
        /// Look of the titles; its Header and Body fonts are applied when set.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BlockConfig StructBlockStyle
        {
            get { return m_structBlockStyle; }
            set
            {
                m_structBlockStyle = value ?? new BlockConfig();
                ApplyStyle();
            }
        }

        /// <summary>
        /// The style object may be changed after it is set, so it is applied again when the
        /// control is shown.
        /// </summary>
        void ApplyStyle()
        {
            lblListTitle.Font = lblCheckedTitle.Font = m_structBlockStyle.Header.Font;
            lblListTitle.Height = lblCheckedTitle.Height = m_structBlockStyle.Header.Height;
            lblListTitle.Padding = lblCheckedTitle.Padding = new Padding(0, Math.Max(0, m_structBlockStyle.Header.OffsetY), 0, 0);
            lblFilter.Font = m_structBlockStyle.Body.Font;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                ApplyStyle();
            }
            base.OnVisibleChanged(e);
        }

        [Browsable(false)]
        public Navigator Navigator { get; private set; }

        [Browsable(false)]
        public RichSelectList List { get; private set; }

        [Browsable(false)]
        public RichCheckedList CheckedList { get; private set; }

        /// <summary>
        /// One FilterItemData per navigator block with chosen rows (Config = its BlockConfig,
        /// Data = the chosen row objects).
        /// </summary>
        public List<object> GetFilter()
        {
            return Navigator.GetFilter();
        }

        public string GetFilterSummary()
        {
            return Navigator.GetFilterSummary();
        }

        /// <summary>
        /// Clears the navigator's choice; its AfterSelectChanged reloads the list.
        /// </summary>
        public void ClearFilter()
        {
            Navigator.ClearFilter();
        }

        void navigator_filterChanged(object sender, EventArgs e)
        {
            ShowFilter();
        }

        void button_click(object sender, EventArgs e)
        {
            switch ((sender as Control).Name)
            {
                case "btnClearFilter":
                    ClearFilter();
                    break;
                case "btnConfirm":
                    List.RaiseConfirm();
                    break;
                case "btnClose":
                    List.RaiseCloseWin();
                    break;
            }
        }

        /// <summary>
        /// Shows the filter summary in the bar; the clear button works only while there is one.
        /// </summary>
        void ShowFilter()
        {
            string summary = Navigator.GetFilterSummary();
            lblFilter.Text = string.IsNullOrEmpty(summary) ? "" : "筛选：" + summary;
            btnClearFilter.Enabled = !string.IsNullOrEmpty(summary);
        }

        internal void RaiseCheckedListChanged()
        {
            if (m_checkedListChanged != null)
            {
                m_checkedListChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Adds a candidate row's object to the checked list unless an object with the same key
        /// is there already, and greys the candidate row.
        /// </summary>
        internal void CheckRow(int _rowIndex)
        {
            object item = List.Grid.Rows[_rowIndex].DataBoundItem;
            if (item == null) { return; }
            if (CheckedList.Add(item, List.Grid.PrimaryKeyField))
            {
                List.Grid.SetRowEnable(_rowIndex, false);
                RaiseCheckedListChanged();
            }
        }

        /// <summary>
        /// Takes a row out of the checked list and enables its candidate row again.
        /// </summary>
        internal void UncheckRow(int _rowIndex)
        {
            CheckedList.Remove(_rowIndex);
            List.MarkChecked();
            RaiseCheckedListChanged();
        }

        internal static string KeyOf(object _item, string _keyField)
        {
            if (_item == null || string.IsNullOrEmpty(_keyField)) { return null; }
            PropertyDescriptor prop = TypeDescriptor.GetProperties(_item).Find(_keyField, false);
            return prop == null ? null : Convert.ToString(prop.GetValue(_item));
        }

        /// <summary>
        /// A read-only grid filling its panel: a double click on a row gives the row index to _rowDoubleClick,
        /// data errors are dropped.
        /// </summary>
        internal static DataGridViewEx CreateGrid(string _name, Action<int> _rowDoubleClick)
        {
            DataGridViewEx grid = new DataGridViewEx();
            grid.Name = _name;
            grid.Dock = DockStyle.Fill;
            grid.BackgroundColor = Color.White;
            grid.ReadOnly = true;
            grid.CellDoubleClick += (sender, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    _rowDoubleClick(e.RowIndex);
                }
            };
            grid.DataError += (sender, e) => e.Cancel = true;
            return grid;
        }
    }

    /// <summary>
    /// The paged candidate grid with its PageBar. The handlers are plain fields the dialog sets.
    /// </summary>
    public class RichSelectList : Panel
    {
        public EventHandler PageChanged;
        public EventHandler CheckClick;
        public EventHandler CloseWin;
        public EventHandler Confirm;

        RichSelect m_owner;

        internal RichSelectList(RichSelect _owner)
        {
            m_owner = _owner;

            Grid = RichSelect.CreateGrid("dgList", _owner.CheckRow);
            Grid.CellContentClick += new DataGridViewCellEventHandler(grid_cellContentClick);

            PageBar = new PageBar();
            PageBar.Dock = DockStyle.Bottom;
            PageBar.Enabled = false;
            PageBar.PageChanged = new EventHandler(pageBar_pageChanged);

            Controls.Add(Grid);
            Controls.Add(PageBar);
        }

        public DataGridViewEx Grid { get; private set; }

        public PageBar PageBar { get; private set; }

        /// <summary>
        /// Shows a loaded page: binds its rows, greys those already checked and updates the pager.
        /// </summary>
        public void ShowData<T>(PaginationResult<T> _result)
        {
            Grid.DataSource = null;
            BindingSource source = new BindingSource();
            source.DataSource = _result.Data;
            Grid.DataSource = source;
            MarkChecked();
            PageBar.ShowData(_result);
        }

        /// <summary>
        /// The PrimaryKeyField value of the current candidate row; the row object itself when the
        /// grid has no key field; null without a current row.
        /// </summary>
        public object GetKey()
        {
            if (Grid.CurrentRow == null) { return null; }
            object item = Grid.CurrentRow.DataBoundItem;
            if (string.IsNullOrEmpty(Grid.PrimaryKeyField)) { return item; }
            return RichSelect.KeyOf(item, Grid.PrimaryKeyField);
        }

        internal void MarkChecked()
        {
            foreach (DataGridViewRow row in Grid.Rows)
            {
                bool isChecked = m_owner.CheckedList.Contains(row.DataBoundItem, Grid.PrimaryKeyField);
                Grid.SetRowEnable(row.Index, !isChecked);
            }
        }

        internal void RaiseConfirm()
        {
            if (Confirm != null)
            {
                Confirm(this, EventArgs.Empty);
            }
        }

        internal void RaiseCloseWin()
        {
            if (CloseWin != null)
            {
                CloseWin(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A click on the check box of the grid's check column toggles it and calls CheckClick.
        /// </summary>
        void grid_cellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) { return; }
            if (Grid.Columns[e.ColumnIndex].Name != Grid.CheckColumnName || !(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) { return; }
            Grid.SwitchCellCheckStatus(e.RowIndex);
            if (CheckClick != null)
            {
                CheckClick(this, EventArgs.Empty);
            }
        }

        void pageBar_pageChanged(object sender, EventArgs e)
        {
            if (PageChanged != null)
            {
                PageChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// The grid of the picked rows; GetData gives their objects.
    /// </summary>
    public class RichCheckedList : Panel
    {
        List<object> m_items = new List<object>();
        BindingSource m_source = new BindingSource();

        internal RichCheckedList(RichSelect _owner)
        {
            Grid = RichSelect.CreateGrid("dgChecked", _owner.UncheckRow);
            Controls.Add(Grid);
        }

        public DataGridViewEx Grid { get; private set; }

        /// <summary>
        /// The picked row objects, in the order they were picked.
        /// </summary>
        public object GetData()
        {
            return new List<object>(m_items);
        }

        internal bool Contains(object _item, string _keyField)
        {
            if (_item == null) { return false; }
            string key = RichSelect.KeyOf(_item, _keyField);
            foreach (object item in m_items)
            {
                if (key == null ? item == _item : RichSelect.KeyOf(item, _keyField) == key)
                {
                    return true;
                }
            }
            return false;
        }

        internal bool Add(object _item, string _keyField)
        {
            if (Contains(_item, _keyField)) { return false; }
            m_items.Add(_item);
            Bind();
            return true;
        }

        internal void Remove(int _rowIndex)
        {
            m_items.Remove(Grid.Rows[_rowIndex].DataBoundItem);
            Bind();
        }

        void Bind()
        {
            m_source.DataSource = null;
            m_source.DataSource = m_items;
            if (Grid.DataSource != m_source)
            {
                Grid.DataSource = m_source;
            }
            if (Grid.Rows.Count > 0)
            {
                Grid.FirstDisplayedScrollingRowIndex = Grid.Rows.Count - 1;
            }
        }
    }
}
