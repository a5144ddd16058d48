/*
 * A dialog that edits the price options of an ImportOptionsData: automatic price calculation on or
 * off, a reference date and the reference organisation type. On load it moves up by 30 pixels and
 * enables the date and type panel only while the check box is ticked. Every change to these
 * controls re-runs that rule. Confirm writes the controls back into the OptionData object and
 * closes with OK, while Cancel closes without writing anything.
 */
using Microsoft.WinControls;
using Microsoft.WinControls.Base;
using System;
using System.Windows.Forms;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;

namespace WinModules.LabelBuilder.ImportOptions
{
    public partial class FrmImportOptions : FlatMaskBase
    {
        private ImportOptionsData m_optionData = new ImportOptionsData();
        public string Action { get; set; }
        public ImportOptionsData OptionData
        {
            get { return m_optionData; }
            set { m_optionData = value; }
        }

        public FrmImportOptions()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitFace();
            SetEnabled();
        }

        #region Event
        private void ctrl_valueChanged(object sender, EventArgs e)
        {
            SetEnabled();
        }

        private void buttons_click(object sender, EventArgs e)
        {
            // The switch goes by control name, so a button renamed in the designer would no longer
            // trigger either branch.
            switch ((sender as Button).Name)
            {
                case "btnConfirm":
                    Confirm();
                    break;
                case "btnCancel":
                    this.DialogResult = DialogResult.Cancel;
                    break;
            }
        }
        #endregion

        #region Private
        private void InitFace()
        {
            this.Top -= 30;
        }

        private void Confirm()
        {
            // _entity is the OptionData object itself, so the caller holding it sees these writes.
            // PriceOptionData must not be null here.
            ImportOptionsData _entity = this.m_optionData;

            _entity.PriceOptionData.IsAutoCalculate = this.chkIsAuto.Checked;
            // The date is stored as text in yyyy-MM-dd form. ReferOrganType becomes "branch" when
            // the branch option is checked and "manager" otherwise.
            _entity.PriceOptionData.ReferDate = this.txtReferDate.Value.ToString("yyyy-MM-dd");
            _entity.PriceOptionData.ReferOrganType = this.rbtReferOrganType_branch.Checked ? "branch" :
                "manager";

            this.DialogResult = DialogResult.OK;
        }

        private void SetEnabled()
        {
            this.blkPrice_dataPanel.Enabled = this.chkIsAuto.Checked;
        }

        #endregion
    }
}
