/*
 * Builds login data from an INI file beside the executable, opens the local database, uploads a
 * fixed set of local label rows, then shows the label designer as a full-screen modal window. The
 * Load handler drives the whole sequence. It must fill AppCache.LoginData and call
 * GConn.InitLocalHelper before UpdateLabelToCloud, because that method reads both. This form
 * closes itself once the designer returns or setup fails.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Labels.AppBuilder.Model;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Newtonsoft.Json;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeSet.AppProxy;
using Evmetor.MakeLabels.AppBuilder.Common;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;
using WinModules.LabelBuilder.AppFace.Child.CollectSet;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using WinModules.LabelBuilder.AppFace.Face;
using WinModules.LabelBuilder.Index;

namespace Evmetor.MakeLabels.AppBuilder
{
    public class FormBuilder : Form
    {
        private System.ComponentModel.IContainer components;

        public FormBuilder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void FormBuilder_Load(object sender, EventArgs e)
        {
            // If this file is missing, the else branch only shows a message and closes, so the
            // designer never opens.
            var iniPath = Application.StartupPath + "\\Label_UserInfo.ini";
            var sec = "UserInfo";
            if (File.Exists(iniPath))
            {
                try
                {
                    long tenantId;
                    // A missing key yields the default "0". A non-numeric value such as "abc"
                    // fails TryParse and also becomes 0, so IDs are never left unset.
                    if (!long.TryParse(SIIniFile.GetLocalSysParam(sec, "TenantId", "0", iniPath), out tenantId))
                        tenantId = 0;
                    long branchId;
                    if (!long.TryParse(SIIniFile.GetLocalSysParam(sec, "BranchId", "0", iniPath), out branchId))
                        branchId = 0;
                    long userId;
                    if (!long.TryParse(SIIniFile.GetLocalSysParam(sec, "UserId", "0", iniPath), out userId))
                        userId = 0;
                    var userName = SIIniFile.GetLocalSysParam(sec, "UserName", string.Empty, iniPath);
                    // This must be set before UpdateLabelToCloud, which copies TenantId and
                    // BranchId from it into every uploaded label.
                    AppCache.LoginData = new LoginData()
                    {
                        TenantId = tenantId,
                        BranchId = branchId,
                        UserId = userId,
                        UserName = userName
                    };
                    GConn.InitLocalHelper();
                    // Upload errors are caught and logged inside the method, so a failed upload
                    // still lets the designer open.
                    UpdateLabelToCloud();
                    var main = new FrmIndex(0, -1);
                    var config = main.Config;
                    // The proxies are assigned before ShowDialog so the designer has them from its
                    // first load.
                    config.ImportSourceProxy = new ImportProxy();
                    config.PrintSetProxy = new PrintSetProxy();
                    config.PrintItemProxy = new PrintItemProxy();
                    config.LabelProxy = new LabelProxy();

                    main.FormBorderStyle = FormBorderStyle.None;
                    main.WindowState = FormWindowState.Maximized;
                    // ShowDialog blocks until the designer closes. Only then does Close run and
                    // end this form.
                    main.ShowDialog();
                    Close();
                }
                catch (Exception ex)
                {
                    // This catches failures from reading settings, opening the database and the
                    // designer dialog alike, then closes the form.
                    MessageBox.Show("初始化用户参数异常："+ex.Message, "提示");
                    Close();
                }
            }
            else
            {
                MessageBox.Show("初始化用户参数失败！" + Application.StartupPath, "提示");
                Close();
            }
        }

        /// <summary>
        /// Reads the four fixed LabelId rows from Print_Label and sends them all as one JSON
        /// message. Nothing here is returned or rethrown.
        /// </summary>
        private void UpdateLabelToCloud()
        {
            try
            {
                var dt =
                    GConn.ExecuteSqlStr(
                    string.Format(@"SELECT TenantId,
                                               BranchId,
                                               LabelId,
                                               LabelName,
                                               Content,
                                               CreateTime,
                                               CreatorId,
                                               CreatorName,
                                               UpdateTime,
                                               UpdatorId,
                                               UpdatorName
                                          FROM Print_Label where LabelId in ('99972290000001','99972290000002','99972290000003','99972290000004')"));
                // A null or empty result sends nothing.
                if (dt != null && dt.Rows.Count > 0)
                {
                    var labelCloudList = new LabelModelAddCloudRequest()
                    {
                        LabelTemplatelist = new System.Collections.Generic.List<LabelContent>(),
                        Type = 0
                    };
                    foreach (DataRow row in dt.Rows)
                    {
                        // TenantId and BranchId come from the current login rather than the row.
                        // Convert.ToInt64 throws on an empty or non-numeric ID column, which
                        // aborts the whole upload through the catch below, not just that row.
                        var model = new LabelContent()
                        {
                            BranchId = AppCache.LoginData.BranchId,
                            TenantId = AppCache.LoginData.TenantId,
                            Content = row["Content"].ToString(),
                            CreateTime = row["CreateTime"].ToString(),
                            CreatorId = Convert.ToInt64(row["CreatorId"].ToString()),
                            CreatorName = row["CreatorName"].ToString(),
                            LabelId = Convert.ToInt64(row["LabelId"].ToString()),
                            LabelName = row["LabelName"].ToString(),
                            UpdatorName = row["UpdatorName"].ToString(),
                            UpdatorId = Convert.ToInt64(row["UpdatorId"].ToString()),
                            UpdateTime = row["UpdateTime"].ToString()
                        };
                        labelCloudList.LabelTemplatelist.Add(model);
                    }
                    // All rows go in a single Add message, with the request serialized by
                    // Json.NET.
                    new UserSendMessage().SendMessage("登录-示例门店", UserSendMessage.SendMessageType.Add,
                        JsonConvert.SerializeObject(labelCloudList));
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text, stack trace included, and swallows it.
                ClientLogger.ErrorFormat(string.Format("上传本地标签异常，异常信息：{0}",ex.ToString()));
            }
        }

        /// <summary>
        /// Disposes designer-created components only when called from Dispose, not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Subscribes FormBuilder_Load, so all startup work runs when the form first loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.ClientSize = new System.Drawing.Size(640, 474);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormBuilder";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "标签使用示例";
            this.Load += new EventHandler(this.FormBuilder_Load);
            this.ResumeLayout(false);
        }
    }
}
