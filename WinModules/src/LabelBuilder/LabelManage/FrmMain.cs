/*
 * Hosts a label-template editor. On Load it fires the open statistic, then InitFace builds four
 * child panels, each given this form: tool panel at top, field list at right-top, label editor in
 * the centre and property editor at right-bottom. It then fills the two side lists with templates
 * fetched through Proxy, and InitData shows InitLabelData when Caller is "edit". Picking a
 * template highlights it in both lists, keeps the original as SourceLabel and shows a copy as
 * CurrentLabel. SetEnabled runs after toolbar clicks, selections and syncs. labelEditor,
 * propertyEditor, toolPanel and fields stay null until InitFace runs, so nothing that touches them
 * may run before Load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WinControls.Default;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Common;
using Microsoft.Common;
using Microsoft.WinControls.Designers;
using Microsoft.WinControls.Designers.Common;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.AppFace;
using Microsoft.WinControls;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinModules.Properties;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;
using WinModules.LabelBuilder.PrintBrowser;

namespace WinModules.LabelBuilder.LabelManage
{
    public partial class FrmMain : FlatDefaultBase
    {
        public bool _IsCanDownLoadCloudLabel = true;
        /// <summary>
        /// -1 means no filter; any other value keeps only labels whose PaperData.LabelType equals
        /// it and is also handed to the download dialog.
        /// </summary>
        public int LabelType = -1;
        /// <summary>
        /// Double buffering with ResizeRedraw repaints the whole form on resize without flicker.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();

            //使窗体支持双缓冲
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            //不允许窗体移动
            IsDisabledMove = true;
        }

        #region 属性成员
        /// <summary>
        /// Only the value "edit" is acted on, in InitData; any other value, including null, leaves
        /// the template lists visible.
        /// </summary>
        public string Caller { get; set; }
        public LabelData InitLabelData { get; set; }

        /// <summary>
        /// Reads through to labelEditor on every access, so it is valid only after Load has run
        /// InitFace.
        /// </summary>
        public LabelData Result
        {
            get
            {
                return GetData();
            }
        }
        /// <summary>
        /// Must be set before the form loads, because InitFace calls InitLabelModel, which calls
        /// Proxy.Select. It is also handed to the field list and the download dialog.
        /// </summary>
        public LabelProxyBase Proxy { get; set; }

        public PrintItemProxyBase itemProxy = null;

        public ToolPanel toolPanel;
        FieldList fields;
        public LabelEditor labelEditor;
        PropertyEditor propertyEditor;
        /// <summary>
        /// 打开界面统计事件
        /// </summary>
        public EventHandler DownloadMenuStatistic, OpenMenuStatistic;

        #endregion

        #region 事件响应
        /// <summary>
        /// The statistic fires before the UI is built; InitFace must precede InitData because
        /// InitData uses toolPanel.
        /// </summary>
        private void frm_load(object sender, EventArgs e)
        {
            if (this.OpenMenuStatistic != null)
            {
                this.OpenMenuStatistic(null, null);
            }
            InitFace();
            InitData();
        }

        /// <summary>
        /// Anchors are cleared before dispatch so no element stays highlighted. Setting
        /// DialogResult on tbbExit closes the form when shown modally. Unknown item names fall
        /// through, and SetEnabled still runs.
        /// </summary>
        private void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ClearSelectStatus();
            switch (e.ClickedItem.Name)
            {
                case "tbbAdd":
                    AddLabel();
                    break;
                case "tbbEdit":
                    EditLabel();
                    break;
                case "tbbDelete":
                    DeleteLabel("删除");
                    break;
                case "tbbSaveAs":
                    SaveAsLabel();
                    break;
                case "tbbSave":
                    Save();
                    break;
                case "tbbReject":
                    DeleteLabel("废除");
                    break;
                case "tbbExit":
                    DialogResult = DialogResult.Cancel;
                    break;
            }

            SetEnabled();
        }

        /// <summary>
        /// A node whose label has no PaperData leaves the editor showing its previous label, but
        /// the paper still takes focus.
        /// </summary>
        private void navigator_afterSelect(object sender, TreeViewEventArgs e)
        {
            LabelData labelData = e.Node.Tag as LabelData;
            if (labelData.PaperData != null)
            {
                labelEditor.ShowData(labelData);
            }

            labelEditor.designer.paper.SetFoucs();//获取焦点

            SetEnabled();
        }
        /// <summary>
        /// Entering the property editor hides the designer's cross pointer so it does not linger
        /// over the paper.
        /// </summary>
        private void property_enter(object sender, EventArgs e)
        {
            if (labelEditor != null && labelEditor.designer != null)
            {
                labelEditor.designer.HideCrossPointer();
            }
        }

        /// <summary>
        /// Keys go to the designer (move or resize elements, per the status tip) only while the
        /// property editor is not processing, so typing a property value does not also move
        /// elements; the base call then handles the key as usual.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message _msg, Keys _keyData)
        {
            #region 移动控件
            if (!propertyEditor.editor.IsProcessing)
            {
                labelEditor.designer.ProcessKeys(_keyData);
            }
            #endregion
            return base.ProcessCmdKey(ref _msg, _keyData);
        }

        #endregion

        #region 方法
        /// <summary>
        /// Pushes the editor's current selection and its IsNew flag into the property editor.
        /// </summary>
        public void SyncPropertyEditor()
        {
            propertyEditor.RefreshData(labelEditor.GetSelectedObjects(), labelEditor.GetData().IsNew);
            SetEnabled();
        }

        public void ShowData(LabelData _labelData)
        {
            labelEditor.ShowData(_labelData);
            SetEnabled();
        }

        public void SyncToLabelEditor()
        {
            labelEditor.RefreshData();
            SetEnabled();
        }

        public void Reject(LabelData _labelData)
        {
            labelEditor.ShowData(_labelData);

            SetEnabled();
        }

        public void ClearSelectStatus()
        {
            labelEditor.designer.paper.HideContentAnchors(null);
        }

        public LabelData GetData()
        {
            return labelEditor.GetData();
        }

        /// <summary>
        /// Defers the parameterless overload through UIAssistor by _delay milliseconds; the string
        /// must stay equal to that method's name.
        /// </summary>
        public void SetEnabled(int _delay)
        {
            UIAssistor.AsyncNotRepeatCall(this, this, "SetEnabled", null, _delay);
        }

        /// <summary>
        /// With no current label on the tool panel, the field list, label editor and property
        /// editor are all disabled. With a label loaded but, for example, two elements selected,
        /// only the property editor is disabled. If GetSelectedObjects returns something other than
        /// a List of DesignerElementBase, the cast yields null and the multi-select check is
        /// skipped.
        /// </summary>
        public void SetEnabled()
        {
            bool isNew = (toolPanel.CurrentLabel == null);
            bool isModify = labelEditor.designer.IsModify;


            toolPanel.SetEnabled();



            if (isNew)
            {
                fields.Enabled = false;
                labelEditor.Enabled = false;
                propertyEditor.Enabled = false;
            }
            else
            {
                fields.Enabled = true;
                labelEditor.Enabled = true;
                propertyEditor.Enabled = true;
            }

            List<DesignerElementBase> list = labelEditor.designer.GetSelectedObjects() as List<DesignerElementBase>;
            if (list != null)
            {
                if (list.Count > 1)
                {
                    propertyEditor.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 加载主窗体
        /// </summary>
        private void InitFace()
        {
            // Layout is suspended while the four panels are created and docked, then resumed at
            // the end.
            SuspendLayout();

            toolPanel = new ToolPanel(this);
            toolPanel.Dock = DockStyle.Fill;
            bannerTop.Controls.Add(toolPanel);


            fields = new FieldList(this);
            fields.Dock = DockStyle.Fill;
            fields.Proxy = Proxy;
            areaRight_Top.Controls.Add(fields);

            labelEditor = new LabelEditor(this);
            labelEditor.Dock = DockStyle.Fill;
            areaCenter.Controls.Add(labelEditor);
            // InitFace runs after the editor is docked into areaCenter.
            labelEditor.InitFace();

            propertyEditor = new PropertyEditor(this);
            propertyEditor.Dock = DockStyle.Fill;
            propertyEditor.Enter += new System.EventHandler(this.property_enter);
            areaRight_bottom.Controls.Add(propertyEditor);
            propertyEditor.InitFace();


            // The template lists load only after all panels exist, because selecting a template
            // calls ShowData and SetEnabled, which use every panel.
            InitLabelModel();

            // Deferred by 50 ms so it runs after the form finishes loading.
            SetEnabled(50);
            SetTip();
            ResumeLayout();
        }


        /// <summary>
        /// In edit mode the left template list is hidden, so the user works only on the given
        /// label.
        /// </summary>
        private void InitData()
        {
            if (this.Caller == "edit")//编辑模板
            {
                toolPanel.manager.ShowLabel(this.InitLabelData);
                areaLeft.Visible = false;
            }
        }

        private void SetTip()
        {
            tipIcon.Image = Resources.tip;
            tipIcon.ForeColor = Color.Black;
            tipIcon.Text = @"操作提示：①选择多个元素（Ctrl+点击元素/按下鼠标通过拖动圈选）;  ②移动元素：←↑→↓;  ③改变大小:Ctrl+←↑→↓;  ④添加元素：按下鼠标【拖动】元素到标签上";
            tipIcon.Visible = true;
            statusBar.ForeColor = Color.Black;
        }

        private void AddLabel()
        {

        }

        private void EditLabel()
        {

        }

        private void DeleteLabel(string _action)
        {

        }

        private void SaveAsLabel()
        {

        }

        private void Save()
        {


        }

        #endregion

        private void FrmMain_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds both template lists. Old entries are disposed from a ToList snapshot, because
        /// disposing removes them from the collections being enumerated. The query is scoped by the
        /// login's branch and tenant. On a service error the form is hidden and the error shown.
        /// The empty note is shown only when the service returns nothing; if LabelType filtering
        /// removes every label, the note stays hidden and the lists are empty. PaperData.Type 0
        /// goes to pLabel and 1 to pSysLabel; other types are not listed. An entry whose LabelId
        /// equals labelId is selected as it is added.
        /// </summary>
        public void InitLabelModel(long labelId = 0)
        {
            try
            {
                foreach (Control c in pLabel.Controls.Cast<Control>().Concat(pSysLabel.Controls.Cast<Control>()).ToList()) { c.Dispose(); }
                pLabel.Controls.Clear();
                pSysLabel.Controls.Clear();

                LabelQuery query = new LabelQuery();
                query.BranchId = AppCache.LoginData.BranchId;
                query.TenantId = AppCache.LoginData.TenantId;
                var result = Proxy.Select(query);

                if (!string.IsNullOrEmpty(result.ErrMessage))
                {
                    this.Visible = false;
                    WinModules.Common.AssistTool.UIAssistorEx.ShowError(result);
                    return;
                }
                if (result.Data.Count == 0)
                {
                    this.lblEmptyNote.BringToFront();
                    this.lblEmptyNote.Visible = true;
                    return;
                }
                else
                {
                    this.lblEmptyNote.Visible = false;
                }

                IEnumerable<LabelData> labels;
                if (LabelType != -1)
                {
                    labels = result.Data.Where(x => x.PaperData.LabelType == LabelType);
                }
                else
                {
                    labels = result.Data;
                }

                this.AddLabelControls(labelId, labels.Where(x => x.PaperData.Type == 0), pLabel);
                this.AddLabelControls(labelId, labels.Where(x => x.PaperData.Type == 1), pSysLabel);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Caption example: mmWidth 40 and mmHeight 30 give "宽40mm*高30mm". Because each entry is
        /// docked Top, docking decides its position and the running offset t only sets its first
        /// location. BringToFront raises the list panel above its siblings, such as lblEmptyNote
        /// inside panel2.
        /// </summary>
        private void AddLabelControls(long labelId, IEnumerable<LabelData> dataList, Panel p)
        {
            int t = 0;
            foreach (LabelData item in dataList)
            {
                LabelModelControl lc = new LabelModelControl(item.LabelName, string.Format("宽{0}mm*高{1}mm", item.PaperData.mmWidth, item.PaperData.mmHeight), false);
                lc.Tag = item;
                lc.LabelId = item.LabelId;
                lc.Location = new Point(0, t);
                lc.Select_Click = new System.EventHandler(labelControl_Select);
                lc.Width = this.areaLeft.Width;

                lc.Dock = DockStyle.Top;
                lc.IsShowBorder = true;
                lc.BackColor = Color.White;



                t += lc.Height;
                p.Controls.Add(lc);
                p.BringToFront();

                if (item.LabelId == labelId)
                {
                    // Called with null event args, which labelControl_Select does not read.
                    labelControl_Select(lc, null);
                }
            }
        }

        /// <summary>
        /// Highlighting matches by LabelId across both lists, so a user and a system template with
        /// the same id would both appear selected.
        /// </summary>
        private void labelControl_Select(object sender, EventArgs e)
        {
            LabelModelControl lc = sender as LabelModelControl;
            LabelData obj = lc.Tag as LabelData;
            foreach (var p in pLabel.Controls)//改变选中项，所有其它的全改之唯一的
            {
                if (p is LabelModelControl)
                {
                    LabelModelControl lctemp = p as LabelModelControl;
                    if (lctemp.LabelId == obj.LabelId)
                    {
                        lctemp.LabelSelect();
                    }
                    else
                    {
                        lctemp.LabelUnSelect();
                    }
                }
            }

            foreach (var p in pSysLabel.Controls)//改变选中项，所有其它的全改之唯一的
            {
                if (p is LabelModelControl)
                {
                    LabelModelControl lctemp = p as LabelModelControl;
                    if (lctemp.LabelId == obj.LabelId)
                    {
                        lctemp.LabelSelect();
                    }
                    else
                    {
                        lctemp.LabelUnSelect();
                    }
                }
            }

            // The editor works on a copy made by Serial.Copy, while SourceLabel keeps the fetched
            // object, so edits do not touch the listed template.
            LabelData initdata = Microsoft.Common.Serial.Copy(obj) as LabelData;

            //初始化数据
            this.toolPanel.manager.SourceLabel = obj;
            this.toolPanel.manager.CurrentLabel = initdata;
            this.ShowData(initdata);
        }

        /// <summary>
        /// The dialog is modal and disposed after it closes. The lists are then reloaded with
        /// labelId 0 so downloaded templates appear, and any earlier selection highlight is not
        /// restored.
        /// </summary>
        private void lkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmDownLoadLabel frmLabel = new FrmDownLoadLabel(this.LabelType);
            frmLabel.Proxy = this.Proxy;
            frmLabel.ItemProxy = this.itemProxy;
            frmLabel.ShowInTaskbar = false;
            if (this.DownloadMenuStatistic != null)
            {
                frmLabel.MenuStatistic += DownloadMenuStatistic;
            }
            frmLabel.ShowDialog();
            frmLabel.Dispose();
            InitLabelModel();
        }
    }
}
