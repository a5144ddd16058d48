/*
 * Lets the user pick, per label type, a printer, a default label template and a sheet layout (row
 * and column counts and spacings), stored per branch and tenant of the logged-in user. On load the
 * form optionally hides the tab of the other type, fills the printer list once, then activates the
 * tab matching LabelType. Activating a tab sets LabelType, rebinds the template list through Proxy
 * and then loads the saved setting through _SettingDao. The lists must be bound first so the saved
 * printer and template can be selected. IsExist, set by loading and by saving, decides whether
 * Save updates or inserts.
 */
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Designers.CacheDao.Print;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinModules.Common.AssistTool;
using System.Drawing.Printing;
using Microsoft.Common;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Base;

namespace WinModules.LabelBuilder.FrmPrintSetting
{
    public partial class FrmPrintSetting : FlatDefaultBase
    {
        /// <summary>
        /// Must be assigned before the form loads, because every tab activation calls Proxy.Select;
        /// if it is null the exception is caught and shown as a message box.
        /// </summary>
        public LabelProxyBase Proxy { get; set; }
        private PrintSettingDao _SettingDao = new PrintSettingDao();
        /// <summary>
        /// True when a stored setting for the current LabelType was found or a save succeeded;
        /// InitData recomputes it on every tab activation.
        /// </summary>
        private bool IsExist = false;
        /// <summary>
        /// When true, Load shows only the tab for the preset LabelType and centres it.
        /// </summary>
        public bool IsShowSingleType = false;
        /// <summary>
        /// Set by the caller to choose the first tab, then overwritten by TabActive on every tab
        /// switch, so btnSave always saves under the visible tab's type.
        /// </summary>
        public int LabelType = (int)LabelTypeEnum.Price;
        public FrmPrintSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clicking even the already active tab reruns TabActive, which reloads templates and the
        /// stored setting and discards unsaved edits.
        /// </summary>
        private void btnPriceTag_Click(object sender, EventArgs e)
        {
            TabUnActive(btnLabel);
            TabActive(btnPriceTag);
        }

        private void btnLabel_Click(object sender, EventArgs e)
        {
            TabUnActive(btnPriceTag);
            TabActive(btnLabel);
        }

        private void FrmPrintSetting_Load(object sender, EventArgs e)
        {
            if (IsShowSingleType)
            {
                if (LabelType == (int)LabelTypeEnum.Price)//单货架
                {
                    this.btnLabel.Visible = false;
                    // Centres horizontally from the form width and keeps Y; e.g. with a form width
                    // of 493 and a button width of 155, x = (493 - 155) / 2 = 169.
                    this.btnPriceTag.Location = new Point((this.Width - this.btnPriceTag.Width) / 2, this.btnPriceTag.Location.Y);
                }
                else//单条码
                {
                    this.btnPriceTag.Visible = false;
                    // Uses btnPriceTag's width and Y for btnLabel; both buttons are 155 wide at Y
                    // 16 in the designer, so the result is the same.
                    this.btnLabel.Location = new Point((this.Width - this.btnPriceTag.Width) / 2, this.btnPriceTag.Location.Y);
                }
            }
            // Printers are bound before the tab is activated so InitData can set
            // cbPrintName.SelectedValue to the saved printer name.
            InitPrinter();
            if (LabelType == (int)LabelTypeEnum.Price)
            {
                this.TabUnActive(btnLabel);
                this.TabActive(this.btnPriceTag);
            }
            else
            {
                this.TabUnActive(btnPriceTag);
                this.TabActive(this.btnLabel);
            }
        }
        /// <summary>
        /// Binds installed printers with the name as both key and value, so SelectedValue is the
        /// plain name stored in Content.PrintName; any exception, including a duplicate key from
        /// Dictionary.Add, is reported in a message box.
        /// </summary>
        private void InitPrinter()
        {
            try
            {
                PrinterSettings.StringCollection pList = PrinterSettings.InstalledPrinters;
                Dictionary<string, string> data = new Dictionary<string, string>();
                foreach (var item in pList)
                {
                    data.Add(item.ToString(), item.ToString());
                }
                BindingSource bs = new BindingSource();
                bs.DataSource = data;
                this.cbPrintName.DataSource = bs;
                this.cbPrintName.ValueMember = "Key";
                this.cbPrintName.DisplayMember = "Value";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "加载打印机错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void InitLabelModel()
        {
            try
            {
                if (LabelType == (int)LabelTypeEnum.BarCode)
                {
                    lblLabelModel.Text = "条码标签模板";
                }
                else
                {
                    lblLabelModel.Text = "货架标签模板";
                }
                // Unbinding and clearing first means a type with no templates, or a failed query,
                // leaves the list empty rather than showing the other type's templates.
                this.cbLabelModel.DataSource = null;
                this.cbLabelModel.Items.Clear();
                LabelQuery query = new LabelQuery();
                query.BranchId = AppCache.LoginData.BranchId;
                query.TenantId = AppCache.LoginData.TenantId;
                SQLResult<List<LabelData>> result = Proxy.Select(query);
                if (!string.IsNullOrEmpty(result.ErrMessage))
                {
                    UIAssistorEx.ShowError(result);
                    return;
                }
                if (result != null && result.Data != null && result.Data.Count > 0)
                {
                    // Only templates whose paper type equals the current LabelType are offered,
                    // keyed by LabelId so SelectedValue matches the stored Content.LabelModel.
                    var labels = result.Data.Where(x => x.PaperData.LabelType == LabelType);
                    if (labels.Count() <= 0)
                    {
                        return;
                    }
                    Dictionary<long, string> data = new Dictionary<long, string>();
                    foreach (var item in labels)
                    {
                        data.Add(item.LabelId, item.LabelName);
                    }
                    BindingSource bs = new BindingSource();
                    bs.DataSource = data;
                    this.cbLabelModel.DataSource = bs;
                    this.cbLabelModel.ValueMember = "Key";
                    this.cbLabelModel.DisplayMember = "Value";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "加载标签模板错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Loads the stored setting for the current type and uses only the first record; with no
        /// record it restores the designer defaults of 1 row, 1 column and spacing 2.
        /// </summary>
        private void InitData()
        {
            try
            {
                PrintSettingQuery query = new PrintSettingQuery()
                {
                    BranchId = AppCache.LoginData.BranchId,
                    TenantId = AppCache.LoginData.TenantId,
                    LabelType = this.LabelType

                };
                SQLResult<List<PrintSettingData>> result = _SettingDao.Select(query);
                if (!string.IsNullOrEmpty(result.ErrMessage))
                {
                    UIAssistorEx.ShowError(result);
                    return;
                }
                if (result != null && result.Data != null && result.Data.Count > 0)
                {
                    this.cbPrintName.SelectedValue = result.Data[0].Content.PrintName;
                    this.cbLabelModel.SelectedValue = result.Data[0].Content.LabelModel;
                    // NumericUpDown.Value throws when a stored value lies outside Minimum to
                    // Maximum (count minimum 1); the catch below reports it.
                    this.txtRowCount.Value = result.Data[0].Content.RowCount;
                    this.txtColCount.Value = result.Data[0].Content.ColCount;
                    this.txtRowSpace.Value = result.Data[0].Content.RowSpace;
                    this.txtColSpace.Value = result.Data[0].Content.ColSpace;
                    IsExist = true;
                }
                else
                {
                    txtRowCount.Value = 1;
                    txtColCount.Value = 1;
                    txtRowSpace.Value = 2;
                    txtColSpace.Value = 2;
                    IsExist = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "初始化数据错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The label tab is recognised only by the control Name "btnLabel"; any other button is
        /// treated as the price tab.
        /// </summary>
        private void TabActive(Microsoft.WinControls.Default.Buttons.ButtonEx btn)
        {
            btn.BackColor = Color.FromArgb(109, 170, 250);
            btn.ForeColor = Color.White;
            if (btn.Name == "btnLabel")
            {
                LabelType = (int)LabelTypeEnum.BarCode;
                InitLabelModel();
                InitData();
            }
            else
            {
                LabelType = (int)LabelTypeEnum.Price;
                InitLabelModel();
                InitData();
            }
        }

        /// <summary>
        /// Only restores colours; it does not change LabelType or reload data.
        /// </summary>
        private void TabUnActive(Microsoft.WinControls.Default.Buttons.ButtonEx btn)
        {
            btn.BackColor = Color.White;
            btn.ForeColor = Color.Black;
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown as a dialog.
        /// </summary>
        private void lblBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Builds the record from the current controls; with no selection, Convert.ToString(null)
        /// gives an empty string and Convert.ToInt64(null) gives 0.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            PrintSettingData data = new PrintSettingData()
            {
                BranchId = AppCache.LoginData.BranchId,
                TenantId = AppCache.LoginData.TenantId,
                LabelType = this.LabelType,
            };
            data.Content.PrintName = Convert.ToString(cbPrintName.SelectedValue);
            data.Content.LabelModel = Convert.ToInt64(cbLabelModel.SelectedValue);
            data.Content.RowCount = Convert.ToInt32(txtRowCount.Value);
            data.Content.ColCount = Convert.ToInt32(txtColCount.Value);
            data.Content.RowSpace = Convert.ToInt32(txtRowSpace.Value);
            data.Content.ColSpace = Convert.ToInt32(txtColSpace.Value);
            SQLResult<PrintSettingData> result = new SQLResult<PrintSettingData>();
            if (IsExist)
            {
                result = _SettingDao.Update(data);
            }
            else
            {
                result = _SettingDao.Insert(data);
            }
            if (!string.IsNullOrEmpty(result.ErrMessage))
            {
                // An ErrKey of "validate" is shown as a confirmation prompt and other errors as an
                // error; both return without changing IsExist.
                if (result.ErrKey == "validate")
                {
                    UIAssistorEx.ShowConfirm(result.ErrMessage);
                    return;
                }
                else
                {
                    UIAssistorEx.ShowError(result);
                    return;
                }
            }
            // After a first successful Insert, later saves on the same tab go through Update.
            IsExist = true;
            MessageBox.Show("保存成功");
        }

        /// <summary>
        /// KeyPreview is enabled, so Escape closes with Cancel even while a child control has
        /// focus.
        /// </summary>
        private void FrmPrintSetting_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

    }
}
