// Stand-in for the maker's WinControls framework: FrmDropDownListOne, the hit list under a WinSelect.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Default.DataGrid;

namespace Microsoft.WinControls.Default.SelectControl
{
    /// <summary>
    /// The borderless drop-down of a WinSelect: a grid of hits (dg) and, when a search finds
    /// nothing, the WinSelect's NoFoundPrompt. A double click or Enter on a row picks it; a
    /// mouse press outside the list and its search box closes it.
    /// </summary>
    public class FrmDropDownListOne : Form
    {
        public DataGridViewEx dg;
        private readonly Label lblNoFound;
        private readonly WinSelect owner;
        private readonly OutsideClickFilter m_filter;

        public FrmDropDownListOne(WinSelect _owner)
        {
            this.owner = _owner;
            this.m_filter = new OutsideClickFilter(this, _owner);
            this.dg = new DataGridViewEx();
            this.lblNoFound = new Label();
            this.SuspendLayout();

            this.dg.Dock = DockStyle.Fill;
            this.dg.BackgroundColor = Color.White;
            this.dg.BorderStyle = BorderStyle.None;
            this.dg.RowHeadersVisible = false;
            this.dg.ReadOnly = true;
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg.MultiSelect = false;
            this.dg.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0) this.owner.SelectItem(this.CurrentItem);
            };
            this.dg.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    this.owner.SelectItem(this.CurrentItem);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    this.Visible = false;
                }
            };
            this.dg.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dg_cellValueNeeded);

            this.lblNoFound.Dock = DockStyle.Top;
            this.lblNoFound.Height = 40;
            this.lblNoFound.ForeColor = Color.FromArgb(203, 72, 72);
            this.lblNoFound.BackColor = Color.White;
            this.lblNoFound.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNoFound.Visible = false;

            this.BackColor = Color.DarkGray;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Padding = new Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Size = new Size(400, 300);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.lblNoFound);
            this.ResumeLayout(false);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                Application.AddMessageFilter(m_filter);
            }
            else
            {
                Application.RemoveMessageFilter(m_filter);
            }
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// The row object under the grid's current row, or null.
        /// </summary>
        internal object CurrentItem
        {
            get { return this.dg.CurrentRow == null ? null : this.dg.CurrentRow.DataBoundItem; }
        }

        /// <summary>
        /// Lists _list under the box, the first row current. With _isEnter and exactly one hit
        /// (a scanned code) that hit is picked at once; with no hit the NoFoundPrompt shows.
        /// </summary>
        public void ShowData(List<object> _list, bool _isEnter)
        {
            if (_isEnter && _list != null && _list.Count == 1)
            {
                this.owner.SelectItem(_list[0]);
                return;
            }
            this.dg.DataSource = _list;
            bool empty = _list == null || _list.Count == 0;
            this.lblNoFound.Text = this.owner.NoFoundPrompt;
            this.lblNoFound.Visible = empty;
            if (!empty && this.dg.Rows.Count > 0 && this.dg.Columns.Count > 0)
            {
                this.dg.CurrentCell = this.dg.Rows[0].Cells[this.FirstVisibleColumn()];
            }
            this.owner.ShowPopup();
        }

        /// <summary>
        /// Moves the current row by _step, staying inside the list.
        /// </summary>
        internal void MoveCurrent(int _step)
        {
            if (this.dg.Rows.Count == 0 || this.dg.Columns.Count == 0) return;
            int index = this.dg.CurrentRow == null ? 0 : this.dg.CurrentRow.Index + _step;
            index = Math.Max(0, Math.Min(this.dg.Rows.Count - 1, index));
            this.dg.CurrentCell = this.dg.Rows[index].Cells[this.FirstVisibleColumn()];
        }

        private int FirstVisibleColumn()
        {
            DataGridViewColumn col = this.dg.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return col == null ? 0 : col.Index;
        }

        /// <summary>
        /// The unbound row-number column (named RecNo by the callers) shows 1, 2, 3...
        /// </summary>
        private void dg_cellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            DataGridViewColumn col = this.dg.Columns[e.ColumnIndex];
            if (col.Name == "RecNo" && string.IsNullOrEmpty(col.DataPropertyName))
            {
                e.Value = (e.RowIndex + 1).ToString();
            }
        }
    }
}
