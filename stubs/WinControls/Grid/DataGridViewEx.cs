// Stand-in for the maker's WinControls framework: DataGridViewEx, the grid with style columns, list binding and a check column.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.WinControls.Common;

namespace Microsoft.WinControls.Default.DataGrid
{
    /// <summary>
    /// A DataGridView whose columns are prepared in CrossColumns and built by CreateStyleColumns,
    /// bound to plain objects through DataPropertyName. The check column (CheckColumnName) holds
    /// its column's TrueValue or FalseValue and writes them through to the bound object.
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        List<DataGridViewColumn> m_crossColumns = new List<DataGridViewColumn>();

        HashSet<object> m_disabledItems = new HashSet<object>();

        #region columns

        /// <summary>
        /// Columns waiting to be built by CreateStyleColumns, in display order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DataGridViewColumn> CrossColumns
        {
            get { return m_crossColumns; }
        }

        /// <summary>
        /// Removes the built columns from the grid and from CrossColumns; columns added to
        /// CrossColumns but not built yet stay and are built by the next CreateStyleColumns.
        /// </summary>
        public void ClearColumns()
        {
            foreach (DataGridViewColumn col in Columns)
            {
                m_crossColumns.Remove(col);
            }
            Columns.Clear();
        }

        /// <summary>
        /// Makes Columns hold exactly the CrossColumns in their order. A second call without
        /// changes leaves the grid as it is.
        /// </summary>
        public void CreateStyleColumns()
        {
            bool isSame = Columns.Count == m_crossColumns.Count;
            for (int i = 0; isSame && i < m_crossColumns.Count; i++)
            {
                isSame = Columns[i] == m_crossColumns[i];
            }
            if (isSame) { return; }

            Columns.Clear();
            foreach (DataGridViewColumn col in m_crossColumns)
            {
                Columns.Add(col);
            }
        }

        #endregion

        #region binding

        /// <summary>
        /// Binds the list through a BindingSource, so DataSource is that BindingSource and each
        /// row's DataBoundItem is the list's object.
        /// </summary>
        public void SetBindSource<T>(List<T> _list)
        {
            BindingSource _source = new BindingSource();
            _source.DataSource = _list;
            DataSource = _source;
        }

        /// <summary>
        /// New data starts with every row enabled.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            m_disabledItems.Clear();
            base.OnDataSourceChanged(e);
        }

        /// <summary>
        /// Appends an object to the bound list and makes its row current.
        /// </summary>
        public void AddItem(object _item)
        {
            BindingSource _source = DataSource as BindingSource;
            if (_source == null)
            {
                SetBindSource(new List<object>() { _item });
            }
            else
            {
                _source.Add(_item);
            }
            if (Rows.Count > 0)
            {
                CurrentCell = Rows[Rows.Count - 1].Cells[FirstVisibleColumnIndex()];
            }
        }

        /// <summary>
        /// Every bound object, in row order.
        /// </summary>
        public List<T> GetDataList<T>()
        {
            List<T> _list = new List<T>();
            foreach (DataGridViewRow row in Rows)
            {
                if (row.DataBoundItem is T)
                {
                    _list.Add((T)row.DataBoundItem);
                }
            }
            return _list;
        }

        /// <summary>
        /// Redraws the rows from the bound objects, e.g. after their check values were changed in code.
        /// </summary>
        public void RefreshCheckedByData()
        {
            (DataSource as BindingSource)?.ResetBindings(false);
            Invalidate();
        }

        /// <summary>
        /// True when a row's PrimaryKeyField value equals the key.
        /// </summary>
        public bool IsExistRow(string _key)
        {
            foreach (DataGridViewRow row in Rows)
            {
                if (Convert.ToString(GetItemValue(row.DataBoundItem, PrimaryKeyField)) == _key)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region check column

        [DefaultValue(null)]
        public string PrimaryKeyField { get; set; }

        [DefaultValue(null)]
        public string CheckColumnName { get; set; }

        DataGridViewCheckBoxColumn CheckColumn
        {
            get
            {
                if (string.IsNullOrEmpty(CheckColumnName) || !Columns.Contains(CheckColumnName)) { return null; }
                return Columns[CheckColumnName] as DataGridViewCheckBoxColumn;
            }
        }

        /// <summary>
        /// A row is ticked when its check cell holds the check column's TrueValue (true when the
        /// column has none), compared as text so "1" read from a store matches a TrueValue "1".
        /// </summary>
        public bool IsRowChecked(int _rowIndex)
        {
            DataGridViewCheckBoxColumn col = CheckColumn;
            if (col == null) { return false; }
            object value = Rows[_rowIndex].Cells[col.Index].Value;
            object trueValue = col.TrueValue ?? true;
            return value != null && Convert.ToString(value) == Convert.ToString(trueValue);
        }

        /// <summary>
        /// Stores the column's own TrueValue or FalseValue object in the check cell and in the
        /// bound object's property of the same name.
        /// </summary>
        void SetRowChecked(int _rowIndex, bool _isChecked)
        {
            DataGridViewCheckBoxColumn col = CheckColumn;
            if (col == null) { return; }
            object value = _isChecked ? (col.TrueValue ?? true) : (col.FalseValue ?? false);
            DataGridViewRow row = Rows[_rowIndex];
            if (!SetItemValue(row.DataBoundItem, col.DataPropertyName, value))
            {
                row.Cells[col.Index].Value = value;
            }
            InvalidateRow(_rowIndex);
        }

        /// <summary>
        /// Toggles the tick of a row; a disabled row keeps its tick.
        /// </summary>
        public void SwitchCellCheckStatus(int _rowIndex)
        {
            if (_rowIndex < 0 || _rowIndex >= Rows.Count || !IsRowEnabled(_rowIndex)) { return; }
            SetRowChecked(_rowIndex, !IsRowChecked(_rowIndex));
        }

        public void CheckedAll()
        {
            for (int i = 0; i < Rows.Count; i++)
            {
                SetRowChecked(i, true);
            }
        }

        /// <summary>
        /// Ticks only the last row.
        /// </summary>
        public void CheckedLastOne()
        {
            for (int i = 0; i < Rows.Count; i++)
            {
                SetRowChecked(i, i == Rows.Count - 1);
            }
        }

        public void ClearChecked()
        {
            for (int i = 0; i < Rows.Count; i++)
            {
                SetRowChecked(i, false);
            }
        }

        /// <summary>
        /// Ticked rows; _isOnlyEnabled leaves out disabled rows; _isBoundItem gives the bound
        /// objects, otherwise the DataGridViewRow objects.
        /// </summary>
        public List<T> GetCheckedList<T>(bool _isOnlyEnabled, bool _isBoundItem)
        {
            List<T> _list = new List<T>();
            foreach (DataGridViewRow row in Rows)
            {
                if (!IsRowChecked(row.Index) || (_isOnlyEnabled && !IsRowEnabled(row.Index))) { continue; }
                object item = _isBoundItem ? row.DataBoundItem : row;
                if (item is T)
                {
                    _list.Add((T)item);
                }
            }
            return _list;
        }

        /// <summary>
        /// The PrimaryKeyField values of the ticked rows, joined with commas.
        /// </summary>
        public string GetCheckedIds()
        {
            List<string> ids = new List<string>();
            foreach (object item in GetCheckedList<object>(false, true))
            {
                ids.Add(Convert.ToString(GetItemValue(item, PrimaryKeyField)));
            }
            return string.Join(",", ids.ToArray());
        }

        /// <summary>
        /// Writes the value into the named property of every ticked row's object.
        /// </summary>
        public void SetCheckedRowsValue(string _propertyName, object _value)
        {
            foreach (object item in GetCheckedList<object>(false, true))
            {
                SetItemValue(item, _propertyName, _value);
            }
            Invalidate();
        }

        public bool IsExistCheckRows(bool _isOnlyEnabled)
        {
            return GetCheckedList<object>(_isOnlyEnabled, false).Count > 0;
        }

        public bool IsExistUnCheckRows(bool _isOnlyEnabled)
        {
            foreach (DataGridViewRow row in Rows)
            {
                if (!IsRowChecked(row.Index) && (!_isOnlyEnabled || IsRowEnabled(row.Index)))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region disabled rows

        /// <summary>
        /// Marks a row's object as disabled or enabled; disabled rows are drawn with the Disable
        /// colours and keep their tick.
        /// </summary>
        public void SetRowEnable(int _rowIndex, bool _isEnabled)
        {
            object key = (object)Rows[_rowIndex].DataBoundItem ?? Rows[_rowIndex];
            if (_isEnabled)
            {
                m_disabledItems.Remove(key);
            }
            else
            {
                m_disabledItems.Add(key);
            }
            InvalidateRow(_rowIndex);
        }

        public bool IsRowEnabled(int _rowIndex)
        {
            object key = (object)Rows[_rowIndex].DataBoundItem ?? Rows[_rowIndex];
            return !m_disabledItems.Contains(key);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex >= 0 && m_disabledItems.Count > 0 && !IsRowEnabled(e.RowIndex))
            {
                e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = DisableForeColor;
                e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = DisableBackColor;
            }
        }

        #endregion

        #region check-box cells holding values

        /// <summary>
        /// A cell of a check-box column whose TrueValue is not a bool (e.g. "1"): its tick is
        /// changed by SwitchCellCheckStatus and the other check methods, which store the column's
        /// values; the cell's own bool editing would write "True" or "False" back instead.
        /// </summary>
        bool IsValueCheckCell(int _columnIndex, int _rowIndex)
        {
            if (_rowIndex < 0 || _columnIndex < 0) { return false; }
            DataGridViewCheckBoxColumn col = Columns[_columnIndex] as DataGridViewCheckBoxColumn;
            return col != null && col.TrueValue != null && !(col.TrueValue is bool);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (IsValueCheckCell(e.ColumnIndex, e.RowIndex))
            {
                e.Cancel = true;
            }
            base.OnCellBeginEdit(e);
        }

        /// <summary>
        /// Draws the tick of such a cell from its value compared with TrueValue as text.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || !IsValueCheckCell(e.ColumnIndex, e.RowIndex)) { return; }

            object trueValue = ((DataGridViewCheckBoxColumn)Columns[e.ColumnIndex]).TrueValue;
            bool isChecked = e.Value != null && Convert.ToString(e.Value) == Convert.ToString(trueValue);
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Point location = new Point(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2);
            CheckBoxRenderer.DrawCheckBox(e.Graphics, location,
                isChecked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            e.Handled = true;
        }

        #endregion

        #region ending an edit

        /// <summary>
        /// Set while an end-edit, or the commit of the cell being edited, is under way.
        /// </summary>
        bool m_isEndingEdit;

        /// <summary>
        /// Ends the edit of the current cell. Asked for again while an end-edit or a commit is under
        /// way (e.g. from a CellValueChanged handler), it returns at once, as on Windows; Mono would
        /// commit again and raise CellValueChanged again.
        /// </summary>
        public new bool EndEdit()
        {
            if (m_isEndingEdit) { return true; }
            m_isEndingEdit = true;
            try
            {
                return base.EndEdit();
            }
            finally
            {
                m_isEndingEdit = false;
            }
        }

        /// <summary>
        /// A value that changes while the current cell is still in edit mode is that edit's commit.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            bool wasEnding = m_isEndingEdit;
            m_isEndingEdit = wasEnding || IsCurrentCellInEditMode;
            try
            {
                base.OnCellValueChanged(e);
            }
            finally
            {
                m_isEndingEdit = wasEnding;
            }
        }

        #endregion

        #region helpers

        int FirstVisibleColumnIndex()
        {
            DataGridViewColumn col = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return col == null ? 0 : col.Index;
        }

        /// <summary>
        /// The named property of a bound object, or null when the object has no such property.
        /// </summary>
        static object GetItemValue(object _item, string _name)
        {
            if (_item == null || string.IsNullOrEmpty(_name)) { return null; }
            PropertyDescriptor prop = TypeDescriptor.GetProperties(_item).Find(_name, false);
            return prop == null ? null : prop.GetValue(_item);
        }

        /// <summary>
        /// Sets the named property of a bound object, converting the value to the property's
        /// type; false when the object has no such writable property.
        /// </summary>
        static bool SetItemValue(object _item, string _name, object _value)
        {
            if (_item == null || string.IsNullOrEmpty(_name)) { return false; }
            PropertyDescriptor prop = TypeDescriptor.GetProperties(_item).Find(_name, false);
            if (prop == null || prop.IsReadOnly) { return false; }
            Type type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            if (_value != null && !type.IsInstanceOfType(_value))
            {
                _value = Convert.ChangeType(_value, type);
            }
            prop.SetValue(_item, _value);
            return true;
        }

        #endregion

        #region appearance

        public Color CellBorderColor { get; set; }

        public int CellBorderIndent { get; set; }

        public float[] CellBorderPattern { get; set; }

        public int CellBorderWidth { get; set; }

        public int CellOffsetHeight { get; set; }

        public int ClickSpeedSpan { get; set; }

        public int ColumnHeaderRowCount { get; set; }

        public int CurrentRowOffsetHeight { get; set; }

        public bool CurrentRowOffsetHeightVisible { get; set; }

        public bool CustomCellBorderVisible { get; set; }

        public Color DisableBackColor { get; set; }

        public int DisableBorderWidth { get; set; }

        public int DisableCircleScale { get; set; }

        public Font DisableFont { get; set; }

        public Color DisableForeColor { get; set; }

        public CellDisableMode DisableMode { get; set; }

        public Image HeaderBackgroundImage { get; set; }

        public Color HeaderHorizontalBorderColor { get; set; }

        public Color HeaderVerticalBorderColor { get; set; }

        public bool HideSelection { get; set; }

        public bool IgnoreCustomDraw { get; set; }

        public bool IsApplyCustomMutilSelect { get; set; }

        public bool IsChangeCursorWhenMouseMove { get; set; }

        public bool IsDrawCellOutBorder { get; set; }

        public bool IsIgnoreCurrentCellBackground { get; set; }

        public bool IsIgnoreEc { get; set; }

        public bool IsIgnoreHalfRow { get; set; }

        public bool IsRefreshVisibleRangeWhenEc { get; set; }

        public bool IsRepairBorder { get; set; }

        public bool IsSetFocusWhenClick { get; set; }

        public bool IsSuspending { get; set; }

        public GridListViewItemParameters ListViewItemParameters { get; set; }

        public int MinRowHeight { get; set; }

        public Color RepairBottomLineColor { get; set; }

        public int RepairBottomLineOffsetY { get; set; }

        public string RowStateIconFieldName { get; set; }

        public ImageList RowStateIconList { get; set; }

        public int RowStateIconOffsetX { get; set; }

        public int RowStateIconOffsetY { get; set; }

        public Color SelectedCellBorderColor { get; set; }

        public int SelectedCellBorderWidth { get; set; }

        public bool SuppressKeyPress { get; set; }

        public int SuspendFirstVisibleIndex { get; set; }

        public TextRenderingHint TextQuality { get; set; }

        public ListTreeViewConfig TreeConfig { get; set; }

        public GridViewMode ViewMode { get; set; }

        #endregion
    }
}
