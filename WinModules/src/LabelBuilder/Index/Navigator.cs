/*
 * Shows saved print sets as a flat list of tree nodes and reports selection changes to callers
 * through the AfterSelect delegate. On load it fetches the display settings, which name the fields
 * read for each node's text and key, unless a caller already supplied them. LoadData, CreateNode,
 * UpdateNode and DeleteNode then rebuild or edit the nodes, and each node's Tag holds the raw set
 * object. The settings must be in place before any node is built, since every node method reads
 * field names from them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Common;
using Microsoft.WinControls.Base;
using WinModules.Common.AssistTool;
using WinModules.LabelBuilder.AppFace.Child.CollectSet;

namespace WinModules.LabelBuilder.Index
{
    public class Navigator : UserControl
    {
        /// <summary>
        /// Owner form; its Config supplies the proxy, its Type decides whether the last-used entry
        /// is listed, and its list is cleared when deletion leaves nothing selected.
        /// </summary>
        private FrmIndex frmIndex;
        private ToolStrip toolbar;
        /// <summary>
        /// Public delegate rather than an event; it stays null until a caller assigns it, and
        /// tree_afterSelect checks for that.
        /// </summary>
        public TreeViewEventHandler AfterSelect;

        /// <summary>
        /// Taken once in the constructor, so LoadData and SelectPresent keep using this proxy even
        /// if the owner's Config later holds a different one.
        /// </summary>
        private PrintSetProxyBase m_setProxy;
        private PrintSetPresentData m_setPresentConfig;

        private System.ComponentModel.IContainer components = null;
        private Panel hd;
        private Panel pnlPrompt;
        private Label lblEmpty;
        public TreeView tree;
        public CollapseLabel lblTitle;

        public Navigator(FrmIndex _frmIndex, ToolStrip _toolbar)
        {
            this.frmIndex = _frmIndex;
            this.toolbar = _toolbar;

            m_setProxy = _frmIndex.Config.PrintSetProxy;

            InitializeComponent();
        }

        public PrintSetPresentData SetPresentConfig
        {
            get { return m_setPresentConfig; }
            set { m_setPresentConfig = value; }
        }

        /// <summary>
        /// Unlike m_setProxy, this reads the owner's current Config on every access.
        /// </summary>
        protected PrintSetProxyBase SetProxy
        {
            get { return frmIndex.Config.PrintSetProxy; }
        }

        #region "事件处理 - 重写自身事件"

        /// <summary>
        /// InitFace runs first while the tree is still empty, so the empty prompt starts out
        /// visible.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // 初始化外观
            InitFace();

            // 初始化数据
            InitData();
        }

        #endregion

        #region "事件处理 - 自定义事件"

        private void tree_afterSelect(object sender, TreeViewEventArgs e)
        {
            if (AfterSelect != null)
            {
                AfterSelect(sender, e);
            }
        }

        #endregion

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // Clearing before the query means a failed query leaves an empty tree rather than
            // stale nodes.
            tree.Nodes.Clear();

            SQLResult<List<object>> result = m_setProxy.Select();

            if (!string.IsNullOrEmpty(result.ErrMessage))
            {
                UIAssistorEx.ShowError(result);
                return;
            }

            CreateNodes(result.Data);
        }

        public void CreateNode(object _data)
        {
            // Relies on the display settings already being loaded, because SetDisplayName is read
            // from them.
            PrintSetPresentData present_data = m_setPresentConfig;

            TreeNode tn = new TreeNode();
            tn.Text = Entity.GetValue<string>(_data, present_data.SetDisplayName);
            tn.Tag = _data;

            tree.Nodes.Add(tn);

            // Selecting the new node raises AfterSelect, so listeners see it at once.
            tree.SelectedNode = tn;

            SetEnabled();
        }

        public void UpdateNode(object _data)
        {
            PrintSetPresentData present_data = m_setPresentConfig;

            // Requires a selected node; the edited set replaces both its text and its Tag.
            tree.SelectedNode.Text = Entity.GetValue<string>(_data, present_data.SetDisplayName);

            tree.SelectedNode.Tag = _data;

            SetEnabled();
        }

        public void DeleteNode()
        {
            if (tree.SelectedNode != null)
            {
                tree.SelectedNode.Remove();
            }

            // After Remove the tree may move the selection to another node; only when nothing
            // stays selected is the owner's list cleared.
            if (tree.SelectedNode == null)
            {
                frmIndex.list.ClearEmpty();
            }
        }

        public object GetCurrentSet()
        {
            if (tree.SelectedNode == null)
            {
                return null;
            }

            return tree.SelectedNode.Tag;
        }

        public string GetCurrentSetId()
        {
            object set = GetCurrentSet();

            if (set != null)
            {
                return Entity.GetValue<string>(set, m_setPresentConfig.SetPrimaryName);
            }

            // Returns an empty string, not null, when nothing is selected.
            return "";
        }

        private void InitFace()
        {
            SetEnabled();
        }

        private void InitData()
        {
            SelectPresent();
        }

        private void SelectPresent()
        {
            // Settings that a caller assigned through SetPresentConfig are kept, and no query is
            // made.
            if (m_setPresentConfig != null)
            {
                return;
            }

            SQLResult<PrintSetPresentData> result = m_setProxy.GetPresent();

            if (!string.IsNullOrEmpty(result.ErrMessage))
            {
                UIAssistorEx.ShowError(result);
                // On error the settings stay null, and later node building depends on them.
                return;
            }

            m_setPresentConfig = result.Data;
        }

        private void CreateNodes(List<object> _list)
        {
            PrintSetPresentData present_data = m_setPresentConfig;

            foreach (object data in _list)
            {
                TreeNode tn = new TreeNode();
                tn.Text = Entity.GetValue<string>(data, present_data.SetDisplayName);
                // Node Name holds the primary key value, which allows lookups by key in
                // tree.Nodes.
                tn.Name = Entity.GetValue<string>(data, present_data.SetPrimaryName);
                tn.Tag = data;

                // With Type 0 the last-used entry is kept and moved to the front; for any other
                // Type it is dropped. Example: A, last-used, B becomes last-used, A, B for Type 0,
                // and A, B otherwise.
                if (frmIndex.Type == 0 || tn.Text != "上次使用商品集")
                {
                    if (tn.Text == "上次使用商品集")
                    {
                        tree.Nodes.Insert(0, tn);
                    }
                    else
                    {
                        tree.Nodes.Add(tn);
                    }
                }
            }

            if (tree.Nodes.Count > 0)
            {
                // Selecting the first node raises AfterSelect for the initial set.
                tree.SelectedNode = tree.Nodes[0];
            }
        }

        public void SetEnabled()
        {
            // The prompt panel is shown exactly when the tree has no nodes.
            bool bEmpty = (tree.Nodes.Count == 0);

            pnlPrompt.Visible = bEmpty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            BorderParameters borderParameters1 = new BorderParameters();
            this.tree = new System.Windows.Forms.TreeView();
            this.hd = new System.Windows.Forms.Panel();
            this.lblTitle = new CollapseLabel();
            this.pnlPrompt = new System.Windows.Forms.Panel();
            this.lblEmpty = new System.Windows.Forms.Label();
            this.hd.SuspendLayout();
            this.pnlPrompt.SuspendLayout();
            this.SuspendLayout();
            // 
            // tree
            // 
            this.tree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree.FullRowSelect = true;
            this.tree.HideSelection = false;
            this.tree.Indent = 5;
            this.tree.ItemHeight = 20;
            this.tree.Location = new System.Drawing.Point(0, 32);
            this.tree.Name = "tree";
            this.tree.ShowLines = false;
            this.tree.Size = new System.Drawing.Size(283, 479);
            this.tree.TabIndex = 5;
            this.tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_afterSelect);
            // 
            // hd
            // 
            this.hd.BackColor = System.Drawing.Color.White;
            this.hd.BackgroundImage = Microsoft.WinModules.Properties.Resources.titleBlock;
            this.hd.Controls.Add(this.lblTitle);
            this.hd.Dock = System.Windows.Forms.DockStyle.Top;
            this.hd.Location = new System.Drawing.Point(0, 0);
            this.hd.Name = "hd";
            this.hd.Size = new System.Drawing.Size(283, 32);
            this.hd.TabIndex = 6;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            borderParameters1.BackColor = System.Drawing.Color.White;
            borderParameters1.Color = System.Drawing.Color.Silver;
            borderParameters1.Height = 0;
            borderParameters1.OffsetX = 0;
            borderParameters1.OffsetY = 0;
            borderParameters1.Radius = 8;
            borderParameters1.Visible = false;
            borderParameters1.Width = 0;
            this.lblTitle.BorderParameters = borderParameters1;
            this.lblTitle.CollapseIcon = CollapseIconType.None;
            this.lblTitle.CollapseIconOffsetX = -5;
            this.lblTitle.CollapseIconOffsetY = 0;
            this.lblTitle.CollapseIconPosition = CollapseIconPosition.Right;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Format = null;
            this.lblTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Index = 0;
            this.lblTitle.IsCanMoveForm = false;
            this.lblTitle.IsCollapsed = false;
            this.lblTitle.IsShowSplitLine = false;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.OffsetX = 10;
            this.lblTitle.OffsetY = -1;
            this.lblTitle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblTitle.ParentObject = null;
            this.lblTitle.Size = new System.Drawing.Size(283, 32);
            this.lblTitle.SplitLineColor = System.Drawing.Color.Silver;
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "常用商品集收藏";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lblTitle.TitleIcon = BlockTitleIconType.None;
            // 
            // pnlPrompt
            // 
            this.pnlPrompt.BackColor = System.Drawing.Color.White;
            this.pnlPrompt.Controls.Add(this.lblEmpty);
            this.pnlPrompt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrompt.Location = new System.Drawing.Point(0, 32);
            this.pnlPrompt.Name = "pnlPrompt";
            this.pnlPrompt.Size = new System.Drawing.Size(283, 255);
            this.pnlPrompt.TabIndex = 10;
            // 
            // lblEmpty
            // 
            this.lblEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmpty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEmpty.ForeColor = System.Drawing.Color.Red;
            this.lblEmpty.Location = new System.Drawing.Point(0, 0);
            this.lblEmpty.Name = "lblEmpty";
            this.lblEmpty.Padding = new System.Windows.Forms.Padding(5);
            this.lblEmpty.Size = new System.Drawing.Size(280, 116);
            this.lblEmpty.TabIndex = 7;
            this.lblEmpty.Text = "还未创建[商品集]，请先创建【商品集】！";
            // 
            // Navigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPrompt);
            this.Controls.Add(this.tree);
            this.Controls.Add(this.hd);
            this.Name = "Navigator";
            this.Size = new System.Drawing.Size(283, 511);
            this.hd.ResumeLayout(false);
            this.pnlPrompt.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
