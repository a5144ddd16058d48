/*
 * Loads and saves three settings stored as key/value rows under the keys ElectronicUrl,
 * ElectronicCustomerCode and ElectronicStoreCode, scoped to the logged-in branch and tenant
 * through PrintSysParmsDao. On load, InitData reads the URL row first and sets IsExist from
 * whether it was found, and reads the other two keys only when it was. On save, btnSave_Click
 * writes the three keys in that order, choosing Update or Insert for all of them from the same
 * IsExist flag. It stops at the first error and sets IsExist once all three writes succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WinControls.Default;
using Microsoft.WinControls.AppFace;
using Microsoft.WinControls.Base;
using WinModules;
using WinModules.Common.AssistTool;
using Newtonsoft.Json;
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Designers.CacheDao.Print;
using Microsoft.WinControls.Default.Buttons;
using System.Drawing.Printing;

namespace WinModules.LabelBuilder.FrmElectronicSetting
{
    /// <summary>
    /// 电子价签系统设置
    /// </summary>
    public partial class FrmElectronicSetting : FlatDefaultBase
    {
        /// <summary>
        /// 是否存在
        /// </summary>
        private bool IsExist = false;
        private PrintSysParmsDao _SysParmsDao = new PrintSysParmsDao();
        /// <summary>
        /// 电子价签系统设置
        /// </summary>
        public FrmElectronicSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the text boxes from stored settings when the form loads.
        /// </summary>
        private void FrmElectronicSetting_Load(object sender, EventArgs e)
        {
            InitData();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            try
            {
                //链接地址
                PrintSysParmsQuery parm = new PrintSysParmsQuery();
                parm.BranchId = AppCache.LoginData.BranchId;
                parm.TenantId = AppCache.LoginData.TenantId;
                // The same query object serves all three reads; only KeyId changes, so branch and
                // tenant stay the same for each lookup.
                parm.KeyId = "ElectronicUrl";
                SQLResult<List<PrintSysParmsData>> sqlResult = _SysParmsDao.Select(parm);
                // An error message ends the method, so any later text boxes stay empty.
                if (!string.IsNullOrEmpty(sqlResult.ErrMessage))
                {
                    UIAssistorEx.ShowError(sqlResult);
                    return;
                }
                // Only the first returned row is used; no rows means the URL setting has not been
                // saved for this branch and tenant.
                if (sqlResult != null && sqlResult.Data != null && sqlResult.Data.Count > 0)
                {
                    txtUrl.Text = sqlResult.Data[0].KeyValue;
                    IsExist = true;
                }
                else
                {
                    IsExist = false;
                }
                //返回，尚未设置下不进行
                if (!IsExist)
                {
                    // When the URL row is missing, the customer and store codes are never read, so
                    // IsExist reflects the URL row alone.
                    return;
                }

                //商户号
                parm.KeyId = "ElectronicCustomerCode";
                sqlResult = _SysParmsDao.Select(parm);
                if (!string.IsNullOrEmpty(sqlResult.ErrMessage))
                {
                    UIAssistorEx.ShowError(sqlResult);
                    return;
                }
                if (sqlResult != null && sqlResult.Data != null && sqlResult.Data.Count > 0)
                {
                    txtCustomerCode.Text = sqlResult.Data[0].KeyValue;
                }
                //门店编号
                parm.KeyId = "ElectronicStoreCode";
                sqlResult = _SysParmsDao.Select(parm);
                if (!string.IsNullOrEmpty(sqlResult.ErrMessage))
                {
                    UIAssistorEx.ShowError(sqlResult);
                    return;
                }
                if (sqlResult != null && sqlResult.Data != null && sqlResult.Data.Count > 0)
                {
                    txtStoreCode.Text = sqlResult.Data[0].KeyValue;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown in a message box; text boxes filled before it keep their
                // values.
                MessageBox.Show(ex.Message, "初始化数据错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; nothing is saved here.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All three values must be non-blank after trimming, for example "  " counts as empty,
            // so a save never writes a partial set from the form.
            if (string.IsNullOrEmpty(txtUrl.Text.Trim()) || string.IsNullOrEmpty(txtCustomerCode.Text.Trim()) || string.IsNullOrEmpty(txtStoreCode.Text.Trim()))
            {
                MessageBox.Show("参数不能为空");
                return;
            }
            // One data object is reused for all three writes; Type, branch and tenant are set once
            // and only KeyId and KeyValue change.
            PrintSysParmsData data = new PrintSysParmsData();
            data.BranchId = AppCache.LoginData.BranchId;
            data.TenantId = AppCache.LoginData.TenantId;
            data.KeyId = "ElectronicUrl";
            data.KeyValue = txtUrl.Text.Trim();
            data.Type = "Electronic";
            SQLResult<PrintSysParmsData> result = new SQLResult<PrintSysParmsData>();
            // IsExist was set from the URL row alone, so the same choice of Update or Insert
            // applies to all three keys.
            if (IsExist)
            {
                result = _SysParmsDao.Update(data);
            }
            else
            {
                result = _SysParmsDao.Insert(data);
            }
            if (!string.IsNullOrEmpty(result.ErrMessage))
            {
                // A "validate" error is shown as a confirmation and any other error through
                // ShowError; either way the remaining keys are not written, so the URL may already
                // be saved while the codes are not.
                if (result.ErrKey == "validate")
                {
                    UIAssistorEx.ShowConfirm(result.ErrMessage);
                }
                else
                {
                    UIAssistorEx.ShowError(result);
                }
                return;
            }

            data.KeyId = "ElectronicCustomerCode";
            data.KeyValue = txtCustomerCode.Text.Trim();
            if (IsExist)
            {
                result = _SysParmsDao.Update(data);
            }
            else
            {
                result = _SysParmsDao.Insert(data);
            }
            if (!string.IsNullOrEmpty(result.ErrMessage))
            {
                if (result.ErrKey == "validate")
                {
                    UIAssistorEx.ShowConfirm(result.ErrMessage);
                }
                else
                {
                    UIAssistorEx.ShowError(result);
                }
                return;
            }

            data.KeyId = "ElectronicStoreCode";
            data.KeyValue = txtStoreCode.Text.Trim();
            if (IsExist)
            {
                result = _SysParmsDao.Update(data);
            }
            else
            {
                result = _SysParmsDao.Insert(data);
            }
            if (!string.IsNullOrEmpty(result.ErrMessage))
            {
                if (result.ErrKey == "validate")
                {
                    UIAssistorEx.ShowConfirm(result.ErrMessage);
                }
                else
                {
                    UIAssistorEx.ShowError(result);
                }
                return;
            }
            // After all three writes succeed, a second click on Save updates the rows instead of
            // inserting them again.
            IsExist = true;
            MessageBox.Show("保存成功");
        }

    }
}
