/*
 * Gives a DataGridViewEx a fixed look and, when a GridPresentData is supplied, builds its columns
 * from the column descriptions. SetGridStyle clears the columns, copies the primary key and check
 * column names, then sets the selection mode, colours and fixed header and row sizes. Only after
 * that does it call CreateColumnsStyle. That method adds one check box or text column per
 * description to CrossColumns, appends a trailing fill column, and last asks the grid to create
 * its style columns.
 */
using Microsoft.WinControls.ComModel;
using Microsoft.WinControls.Default;
using Microsoft.WinControls.Default.DataGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WinModules.LabelBuilder.Common.AssistTool
{
    class GridAssistor
    {
        public static void SetGridStyle(DataGridViewEx _dg, GridPresentData _present = null)
        {
            _dg.ClearColumns();
            // With a null present, only the look below is applied: no key field, check column or
            // columns are set by this method.
            if (_present != null)
            {
                _dg.PrimaryKeyField = _present.PrimaryName;
                _dg.CheckColumnName = _present.CheckName;
            }

            #region grid attributes

            _dg.VirtualMode = true;
            _dg.AllowUserToAddRows = false;
            // With generation off, only the columns built from the present, plus the fill column,
            // appear.
            _dg.AutoGenerateColumns = false;
            _dg.MultiSelect = true;
            _dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _dg.HideSelection = false;
            _dg.Font = new System.Drawing.Font("宋体", 11F);
            _dg.CellBorderColor = Color.FromArgb(220, 220, 220);
            // GridColor and both header border colours copy CellBorderColor, so that value must be
            // set first; changing it alone keeps every line matching.
            _dg.GridColor = _dg.CellBorderColor;
            _dg.DisableForeColor = Color.Silver;
            _dg.DisableBackColor = Color.White;
            _dg.RowsDefaultCellStyle.SelectionForeColor = Color.White;
            // Selection uses the system highlight at alpha 200 of 255. For example, a highlight of
            // (0, 120, 215) becomes (200, 0, 120, 215), so the row shows slightly through.
            _dg.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(200,
                SystemColors.Highlight.R,
                SystemColors.Highlight.G,
                SystemColors.Highlight.B);
            _dg.ColumnHeaderRowCount = 1;
            _dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The 45-pixel header height holds because height resizing is disabled on the line
            // above.
            _dg.ColumnHeadersHeight = 45;

            _dg.HeaderHorizontalBorderColor = _dg.CellBorderColor;
            _dg.HeaderVerticalBorderColor = _dg.CellBorderColor;
            _dg.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            _dg.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(70, 106, 154);
            _dg.RowTemplate.Resizable = DataGridViewTriState.False;
            _dg.RowTemplate.Height = 25;
            _dg.RowHeadersVisible = false;
            _dg.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            _dg.RowHeadersDefaultCellStyle.ForeColor = Color.Black;
            // The grid's BackColor is copied at this moment, so a later BackColor change is not
            // followed by the row headers.
            _dg.RowHeadersDefaultCellStyle.BackColor = _dg.BackColor;
            _dg.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            _dg.DefaultCellStyle.ForeColor = Color.Black;
            _dg.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            #endregion

            if (_present != null)
            {
                CreateColumnsStyle(_dg, _present.Columns);
            }
        }

        /// <summary>
        /// Check box columns map checked and unchecked to the description's TrueValue and
        /// FalseValue; text columns take its X/Y offset and format string instead.
        /// </summary>
        static void CreateColumnsStyle(DataGridViewEx _dg, List<GridColumnData> _columnList)
        {
            foreach (GridColumnData entity in _columnList)
            {
                DataGridViewColumn _newColumn = null;
                if (entity.ColumnType == CustomColumType.CheckBoxColumn)
                {
                    DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
                    col.TrueValue = entity.TrueValue;
                    col.FalseValue = entity.FalseValue;
                    _dg.CrossColumns.Add(col);
                    _newColumn = col;
                }
                else
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    col.SetOffset(entity.OffsetX, entity.OffsetY);
                    col.DefaultCellStyle.Format = entity.Format;
                    _dg.CrossColumns.Add(col);
                    _newColumn = col;
                }
                // Name is the data property name too, so a column can be found by the field it
                // shows.
                _newColumn.Name = entity.DataPropertyName;
                _newColumn.HeaderText = entity.HeaderText;
                _newColumn.MinimumWidth = entity.MinWidth;
                _newColumn.AutoSizeMode = entity.AutoSizeMode;
                _newColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _newColumn.DefaultCellStyle.Alignment = entity.ContentAlign;
                _newColumn.DataPropertyName = entity.DataPropertyName;
                _newColumn.ValueType = entity.DataType;
                
                _newColumn.ReadOnly = entity.ReadOnly;
            }

            // This blank column in Fill mode takes the width left over, so the header band reaches
            // the right edge. It has no data property and shows nothing.
            var colFill = new DataGridViewTextBoxColumn();
            colFill.HeaderText = "";
            colFill.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colFill.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colFill.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colFill.DataPropertyName = null;
            colFill.ValueType = typeof(string);
            _dg.CrossColumns.Add(colFill);

            // Runs last so it sees every column, the fill column included.
            _dg.CreateStyleColumns();
        }
    }
}
