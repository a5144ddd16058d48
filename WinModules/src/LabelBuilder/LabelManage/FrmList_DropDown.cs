/*
 * Lists the label templates of the logged-in branch and tenant in a grid inside a drop-down popup
 * and hands back the one the user clicks. On load the grid is styled from Present.ListStyle and
 * SelectData then fetches the rows through Proxy. A click on a data row goes to Confirm. Confirm
 * either closes the form as a dialog, or hides the popup and passes the picked LabelData to
 * AfterConfirm. ReloadData fetches the list again and reselects a given label by its id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Microsoft.Common;
using Microsoft.WinControls;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.ComModel;
using Microsoft.WinControls.Default.DataGrid;
using Microsoft.WinControls.Designers.CacheDao.Label;

namespace WinModules.LabelBuilder.LabelManage
{
    public partial class FrmList_DropDown : FlatPopupBase
    {
        private LabelPresentConfigData m_present;

        public FrmList_DropDown()
        {
            InitializeComponent();
        }

        #region properties
        /// <summary>
        /// Only the value "dialog" makes Confirm close the form with DialogResult.OK; any other
        /// value, including null, hides the popup and calls AfterConfirm instead.
        /// </summary>
        public string Action { get; set; }
        public LabelPresentConfigData Present
        {
            get { return m_present; }
            set { m_present = value; }
        }
        /// <summary>
        /// Must be set before the popup first loads, because SelectData calls Select on it.
        /// </summary>
        public LabelProxyBase Proxy { get; set; }

        public LabelData Result { get; set; }                    //返回的实体
        public AfterConfirmHandler AfterConfirm { get; set; }    //确认后给外部调用

        #endregion

        #region UI event

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitFace();
            // SelectData is named here as a string, so renaming that method means changing this
            // call too.
            UIAssistor.AsyncCall(this, "SelectData", null, 50);
        }

        private void dg_cellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click; only data rows confirm.
            if (e.RowIndex < 0) return;
            Confirm();
        }

        private void btnClose_click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region refresh UI
        public void ReloadData(LabelData _currentLabel)
        {
            this.SelectData();
            this.SetDefaultCurrentLabel(_currentLabel);
        }
        #endregion

        #region others

        #region init UI

        private void InitFace()
        {
            // Present must already be set when the popup first loads; LabelManager sets it in
            // SelectPresent.
            this.SetGridStyle(this.Present.ListStyle);
        }

        private void SetGridStyle(GridPresentData _present)
        {
            DataGridViewEx dg2 = this.dg;
            LabelBuilder.Common.AssistTool.GridAssistor.SetGridStyle(dg2, _present);
            dg2.HeaderBackgroundImage = null;
            dg2.CreateStyleColumns();
            // CreateStyleColumns must produce at least one column, or indexing column 0 throws.
            dg2.Columns[0].SetOffset(10, 0);
        }

        #endregion

        #region data process
        private void Confirm()
        {
            // The picked template is the bound object of the current row, so the grid's data
            // source must hold LabelData items.
            this.Result = this.dg.CurrentRow.DataBoundItem as LabelData;
            if (this.Action != "dialog")
            {
                this.Visible = false;
                if (this.AfterConfirm != null)
                {
                    this.AfterConfirm(this, this.Result);
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void SetDefaultCurrentLabel(LabelData _currentLabel)
        {
            if (_currentLabel == null) return;
            foreach (DataGridViewRow row in this.dg.Rows)
            {
                // Rows are matched by LabelId, and the first match becomes the current cell; with
                // no match the selection stays as it was.
                if ((row.DataBoundItem as LabelData).LabelId == _currentLabel.LabelId)
                {
                    this.dg.CurrentCell = row.Cells[0];
                    break;
                }
            }
        }

        private void SelectData()
        {
            try
            {
                this.contentPanel.ShowWaitBar(true);
                LabelQuery param = new LabelQuery();
                // Only templates of the logged-in branch and tenant are requested.
                param.BranchId = AppCache.LoginData.BranchId;
                param.TenantId = AppCache.LoginData.TenantId;
                SQLResult<List<LabelData>> result = this.Proxy.Select(param);
                if (!string.IsNullOrEmpty(result.ErrMessage))
                {
                    // On a service error the popup hides and the grid keeps whatever rows it had
                    // before.
                    this.Visible = false;
                    WinModules.Common.AssistTool.UIAssistorEx.ShowError(result);
                    return;
                }

                this.dg.DataSource = result.Data;
                // An empty list shows the red note over the grid instead of a blank list.
                lblEmptyNote.Visible = result.Data.Count == 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs on every path, including the early return and exceptions, so the wait bar
                // never stays up.
                this.contentPanel.HideWaitBar(true);
            }
        }

        #endregion

        #endregion

    }
}
