/*
 * Asks for a print-setup name and saves it through PrintSetupDao. The caller sets Action and
 * SetupData before showing the form. On load the form moves up 30 pixels and focuses the input.
 * Confirming with a blank name only reveals the required-field warning. Otherwise ValidateData
 * looks for a setup with the same name in the login's tenant and branch, and Save then inserts or
 * updates SetupData. On success Result holds the row the DAO returned and the form closes with OK;
 * any error is shown and the form stays open.
 */
using Microsoft.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Default;
using Microsoft.WinControls.Default.Buttons;
using Microsoft.WinControls.Designers.Common;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Designers.CacheDao.Print;

namespace WinModules.Common.OtherDialogs
{
    public class FrmCreatePrintSetup : FlatMaskBase
    {
        private IContainer components;

        private ButtonEx btnConfirm;

        private ButtonEx btnCancel;

        public Label lblInput;

        public Label lblNote;

        public TextBoxUC txtInput;

        private Label lblRequire;

        public Label lblIcon;
        /// <summary>
        /// 新增/修改
        /// </summary>
        public string Action { get; set; }
        /// <summary>
        /// Must be set before confirming, because Save writes the name into it. On "edit",
        /// ValidateData also reads its SetupId.
        /// </summary>
        public PrintSetupData SetupData { get; set; }
        /// <summary>
        /// Set only after a successful save, and taken from the DAO's returned data rather than
        /// from SetupData.
        /// </summary>
        public PrintSetupData Result { get; set; }
        public FrmCreatePrintSetup()
        {
            this.InitializeComponent();
        }

        private void frm_load(object sender, EventArgs e)
        {
            InitFace();
            // Focus starts in the name box so the user can type at once.
            this.txtInput.Select();
        }

        /// <summary>
        /// 对话框按钮点击事件
        /// </summary>
        private void buttons_click(object sender, EventArgs e)
        {
            // Dispatch is by control Name, so renaming a button in the designer silently stops its
            // handling.
            switch ((sender as System.Windows.Forms.Button).Name)
            {
                case "btnConfirm":
                    this.Confirm();
                    return;
                case "btnCancel":
                    break;
                default:
                    return;
            }
            // Reached only for btnCancel; unknown senders return without closing.
            base.DialogResult = DialogResult.Cancel;
        }

        private void InitFace()
        {
            // Shifts the dialog up by 30 pixels each time it loads.
            base.Top -= 30;
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void Confirm()
        {
            // A name of only whitespace counts as empty; the same trimmed text is what
            // ValidateData checks and Save stores, so all three must trim alike.
            if (this.txtInput.Text.Trim() == "")
            {
                // Nothing shown hides this warning again, so it stays visible after a later valid
                // entry.
                this.lblRequire.Visible = true;
                return;
            }
            Save();
        }
        private void Save()
        {
            try
            {
                if (!ValidateData())
                {
                    return;
                }
                // SetupData is changed in place, so the caller's object gets the new name even
                // when the save then fails.
                PrintSetupData entity = SetupData;
                entity.SetupName = this.txtInput.Text.Trim();
                PrintSetupDao dao = new PrintSetupDao();
                SQLResult<PrintSetupData> sr = new SQLResult<PrintSetupData>();
                // Only the exact string "add" inserts; any other Action value, including null,
                // goes to Update.
                if (Action == "add")
                {
                    sr = dao.Insert(entity);
                }
                else
                {
                    sr = dao.Update(entity);
                }
                // A non-empty ErrMessage is the failure signal; on failure the dialog stays open
                // and Result stays unset.
                if (!string.IsNullOrEmpty(sr.ErrMessage))
                {
                    WinModules.Common.AssistTool.UIAssistorEx.ShowError(sr);
                    return;
                }
                entity = sr.Data;
                Result = entity;
                // Setting DialogResult closes the modal form; the caller should read Result only
                // when ShowDialog returns OK.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Exceptions, including a null SetupData, end up here. The form stays open and
                // Result is not set.
                System.Windows.Forms.MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private bool ValidateData()
        {
            try
            {
                PrintSetupQuery query = new PrintSetupQuery();
                // Uniqueness is checked only within the logged-in tenant and branch, so the same
                // name may exist in another branch.
                query.TenantId = AppCache.LoginData.TenantId;
                query.BranchId = AppCache.LoginData.BranchId;
                query.SetupName = this.txtInput.TextBox.Text.Trim();
                // On edit the record's own id is excluded, so keeping the current name is not
                // reported as a duplicate.
                if (Action == "edit")
                {
                    query.ExceptId = SetupData.SetupId;
                }
                PrintSetupDao dao = new PrintSetupDao();
                SQLResult<PrintSetupData> sr = dao.SelectById(query);
                if (!string.IsNullOrEmpty(sr.ErrMessage))
                {
                    WinModules.Common.AssistTool.UIAssistorEx.ShowError(sr);
                    return false;
                }
                // Any row returned means another setup in this tenant and branch already has the
                // name.
                if (sr.Data != null)
                {
                    WinModules.Common.AssistTool.UIAssistorEx.ShowPromptWithOffset($"【{query.SetupName}】已存在！", "操作提示:请重新设置名称!", -28, null);
                    return false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Any query error or exception returns false, so Save writes nothing.
                return false;
            }
            return true;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons' Click events go to buttons_click, which tells them apart by the Name
        /// values set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInput = new System.Windows.Forms.Label();
            this.txtInput = new Microsoft.WinControls.Default.TextBoxUC();
            this.btnConfirm = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnCancel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblRequire = new System.Windows.Forms.Label();
            this.lblIcon = new System.Windows.Forms.Label();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.BorderColor = System.Drawing.Color.Empty;
            this.contentPanel.Controls.Add(this.lblIcon);
            this.contentPanel.Controls.Add(this.lblNote);
            this.contentPanel.Controls.Add(this.lblRequire);
            this.contentPanel.Controls.Add(this.btnConfirm);
            this.contentPanel.Controls.Add(this.btnCancel);
            this.contentPanel.Controls.Add(this.txtInput);
            this.contentPanel.Controls.Add(this.lblInput);
            this.contentPanel.Size = new System.Drawing.Size(508, 311);
            this.contentPanel.Controls.SetChildIndex(this.lblInput, 0);
            this.contentPanel.Controls.SetChildIndex(this.txtInput, 0);
            this.contentPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.contentPanel.Controls.SetChildIndex(this.btnConfirm, 0);
            this.contentPanel.Controls.SetChildIndex(this.lblRequire, 0);
            this.contentPanel.Controls.SetChildIndex(this.lblNote, 0);
            this.contentPanel.Controls.SetChildIndex(this.lblIcon, 0);
            // 
            // lblInput
            // 
            this.lblInput.AutoSize = true;
            this.lblInput.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInput.Location = new System.Drawing.Point(36, 44);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(138, 21);
            this.lblInput.TabIndex = 4;
            this.lblInput.Text = "请输入设置名称：";
            // 
            // txtInput
            // 
            this.txtInput.BorderColor = System.Drawing.Color.Silver;
            this.txtInput.ClearButtonClickWidth = 40;
            this.txtInput.ClearButtonForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.txtInput.ClearButtonOffsetX = -12;
            this.txtInput.ClearButtonOffsetY = -1;
            this.txtInput.ClearButtonSize = 12;
            this.txtInput.CustomPadding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.txtInput.DecimalPlaces = 0;
            this.txtInput.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInput.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtInput.IsAutoModifyEmptyToZero = true;
            this.txtInput.IsInputOnlyInputChinese = false;
            this.txtInput.IsOnlyInputNumeric = false;
            this.txtInput.IsSelectTextWhenEnter = true;
            this.txtInput.IsShowClearButton = false;
            this.txtInput.IsShowZero = false;
            this.txtInput.IsTrimTailZero = false;
            this.txtInput.KeyBoardIcon = null;
            this.txtInput.Location = new System.Drawing.Point(35, 78);
            this.txtInput.Margin = new System.Windows.Forms.Padding(4);
            this.txtInput.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtInput.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtInput.Name = "txtInput";
            this.txtInput.Padding = new System.Windows.Forms.Padding(10, 8, 3, 8);
            this.txtInput.Radius = 16;
            this.txtInput.Size = new System.Drawing.Size(414, 37);
            this.txtInput.TabIndex = 8;
            this.txtInput.Tail = null;
            this.txtInput.TailOffsetX = 0;
            this.txtInput.TailOffsetY = 0;
            this.txtInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnConfirm
            // 
            this.btnConfirm.ArcAnchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnConfirm.BorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnConfirm.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.CornerTip.Height = 20;
            this.btnConfirm.CornerTip.MinValue = 99;
            this.btnConfirm.CornerTip.OffsetY = 0;
            this.btnConfirm.CornerTip.OffseX = 0;
            this.btnConfirm.CornerTip.Value = 0;
            this.btnConfirm.CornerTip.Width = 25;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.btnConfirm.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.DisableForeColor = System.Drawing.Color.DarkGray;
            this.btnConfirm.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.FocusBackColor = System.Drawing.SystemColors.Control;
            this.btnConfirm.FocusBorderColor = System.Drawing.Color.Silver;
            this.btnConfirm.FocusForeColor = System.Drawing.SystemColors.ControlText;
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConfirm.IgnoreFocused = true;
            this.btnConfirm.IgnoreMouseOver = false;
            this.btnConfirm.IgnoreMouseOverOffset = false;
            this.btnConfirm.Image = null;
            this.btnConfirm.ImageGrayLevelWhenDisable = 100;
            this.btnConfirm.ImageOffsetX = 0;
            this.btnConfirm.ImageOffsetY = 0;
            this.btnConfirm.IsAloneLayoutImage = false;
            this.btnConfirm.IsCallMouseDownWhenEnter = true;
            this.btnConfirm.IsHideVriticalBorder = false;
            this.btnConfirm.IsIgnoreBrushBorder = false;
            this.btnConfirm.IsIgnoreEnter = false;
            this.btnConfirm.IsProcessImageWhenDisable = true;
            this.btnConfirm.IsProcessTransparentBackground = true;
            this.btnConfirm.Location = new System.Drawing.Point(234, 201);
            this.btnConfirm.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnConfirm.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnConfirm.MouseOverForeColor = System.Drawing.Color.White;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 8;
            this.btnConfirm.Size = new System.Drawing.Size(100, 40);
            this.btnConfirm.TabIndex = 22;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.TextOffsetX = 0;
            this.btnConfirm.TextOffsetY = 0;
            this.btnConfirm.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnConfirm.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnConfirm.Tip.Count = 0;
            this.btnConfirm.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnConfirm.Tip.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.Tip.OffsetY = 0;
            this.btnConfirm.Tip.OffseX = 0;
            this.btnConfirm.Tip.Radius = 8;
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new System.EventHandler(this.buttons_click);
            // 
            // btnCancel
            // 
            this.btnCancel.ArcAnchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnCancel.BorderColor = System.Drawing.Color.Silver;
            this.btnCancel.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnCancel.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.CornerTip.ForeColor = System.Drawing.Color.White;
            this.btnCancel.CornerTip.Height = 20;
            this.btnCancel.CornerTip.MinValue = 99;
            this.btnCancel.CornerTip.OffsetY = 0;
            this.btnCancel.CornerTip.OffseX = 0;
            this.btnCancel.CornerTip.Value = 0;
            this.btnCancel.CornerTip.Width = 25;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DisabledBorderColor = System.Drawing.Color.Silver;
            this.btnCancel.DisableForeColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.FocusBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FocusBorderColor = System.Drawing.Color.Silver;
            this.btnCancel.FocusForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.IgnoreFocused = true;
            this.btnCancel.IgnoreMouseOver = false;
            this.btnCancel.IgnoreMouseOverOffset = false;
            this.btnCancel.Image = null;
            this.btnCancel.ImageGrayLevelWhenDisable = 100;
            this.btnCancel.ImageOffsetX = 0;
            this.btnCancel.ImageOffsetY = 0;
            this.btnCancel.IsAloneLayoutImage = false;
            this.btnCancel.IsCallMouseDownWhenEnter = true;
            this.btnCancel.IsHideVriticalBorder = false;
            this.btnCancel.IsIgnoreBrushBorder = false;
            this.btnCancel.IsIgnoreEnter = false;
            this.btnCancel.IsProcessImageWhenDisable = true;
            this.btnCancel.IsProcessTransparentBackground = true;
            this.btnCancel.Location = new System.Drawing.Point(344, 201);
            this.btnCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnCancel.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.btnCancel.MouseOverForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 8;
            this.btnCancel.Size = new System.Drawing.Size(100, 40);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextOffsetX = 0;
            this.btnCancel.TextOffsetY = 0;
            this.btnCancel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCancel.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btnCancel.Tip.Count = 0;
            this.btnCancel.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.Tip.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Tip.OffsetY = 0;
            this.btnCancel.Tip.OffseX = 0;
            this.btnCancel.Tip.Radius = 8;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.buttons_click);
            // 
            // lblNote
            // 
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote.Location = new System.Drawing.Point(52, 128);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(397, 41);
            this.lblNote.TabIndex = 23;
            this.lblNote.Text = "提示：名称可任意取，如果设置较多，最好名字取得比较有意义";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRequire
            // 
            this.lblRequire.ForeColor = System.Drawing.Color.Red;
            this.lblRequire.Image = Microsoft.WinModules.Properties.Resources.warn;
            this.lblRequire.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRequire.Location = new System.Drawing.Point(32, 206);
            this.lblRequire.Name = "lblRequire";
            this.lblRequire.Size = new System.Drawing.Size(164, 25);
            this.lblRequire.TabIndex = 24;
            this.lblRequire.Text = "    注意：必须输入名称！";
            this.lblRequire.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRequire.Visible = false;
            // 
            // lblIcon
            // 
            this.lblIcon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblIcon.Image = Microsoft.WinModules.Properties.Resources.tip;
            this.lblIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIcon.Location = new System.Drawing.Point(31, 128);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(19, 41);
            this.lblIcon.TabIndex = 25;
            this.lblIcon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmCreatePrintSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 313);
            this.IsShowCloseButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCreatePrintSet";
            this.Text = "标签管理";
            this.Load += new System.EventHandler(frm_load);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
