// Stand-in for the maker's WinControls framework: Navigator, the column of filter blocks (lists and trees) beside a composite select.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.Composite.Common;

namespace Microsoft.WinControls.Composite.Navigate
{
    /// <summary>
    /// Blocks stacked from the top, each with a title and a list or a tree of rows. Choosing rows
    /// calls AfterSelectChanged; GetFilter gives the chosen rows of every block.
    /// </summary>
    public class Navigator : Panel
    {
        public EventHandler AfterSelectChanged;

        /// <summary>
        /// Raised with AfterSelectChanged for the control that hosts the navigator.
        /// </summary>
        internal event EventHandler FilterChanged;

        List<NavigatorBlock> m_blocks = new List<NavigatorBlock>();

        public Navigator()
        {
            BackColor = Color.White;
        }

        /// <summary>
        /// Adds a block for the rows in _data (a list of objects) shaped by _config.
        /// </summary>
        public void AddBlock(BlockConfig _config, object _data)
        {
            NavigatorBlock block = new NavigatorBlock(_config, _data as IEnumerable);
            block.SelectChanged = new EventHandler(block_selectChanged);
            block.SwitchChanged = new EventHandler(block_switchChanged);
            m_blocks.Add(block);
            Controls.Add(block);
            PerformLayout();
        }

        /// <summary>
        /// Opens every block and expands the trees whose config asks for it.
        /// </summary>
        public void InitEcStatus()
        {
            foreach (NavigatorBlock block in m_blocks)
            {
                block.InitStatus();
            }
            PerformLayout();
        }

        /// <summary>
        /// One FilterItemData per block with chosen rows: Config is the block's BlockConfig, Data
        /// the list of the chosen row objects themselves.
        /// </summary>
        public List<object> GetFilter()
        {
            List<object> list = new List<object>();
            foreach (NavigatorBlock block in m_blocks)
            {
                List<object> rows = block.GetSelectedRows();
                if (rows.Count > 0)
                {
                    list.Add(new FilterItemData() { Config = block.Config, Data = rows });
                }
            }
            return list;
        }

        /// <summary>
        /// "Title：name、name；Title：name" for the blocks with chosen rows; empty when none.
        /// </summary>
        public string GetFilterSummary()
        {
            List<string> parts = new List<string>();
            foreach (NavigatorBlock block in m_blocks)
            {
                List<string> names = block.GetSelectedTexts();
                if (names.Count > 0)
                {
                    parts.Add((block.Config.Title ?? "").Trim() + "：" + string.Join("、", names.ToArray()));
                }
            }
            return string.Join("；", parts.ToArray());
        }

        /// <summary>
        /// Clears the choice of every block, then calls AfterSelectChanged once.
        /// </summary>
        public void ClearFilter()
        {
            foreach (NavigatorBlock block in m_blocks)
            {
                block.ClearSelection();
            }
            OnAfterSelectChanged();
        }

        void block_selectChanged(object sender, EventArgs e)
        {
            OnAfterSelectChanged();
        }

        void block_switchChanged(object sender, EventArgs e)
        {
            PerformLayout();
        }

        void OnAfterSelectChanged()
        {
            if (FilterChanged != null)
            {
                FilterChanged(this, EventArgs.Empty);
            }
            if (AfterSelectChanged != null)
            {
                AfterSelectChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Stacks the blocks from the top: a collapsed block shows its title only, an open block
        /// its fixed height, and open IsAutoFill blocks share what is left.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = DisplayRectangle;
            int fixedHeight = 0;
            int fillCount = 0;
            foreach (NavigatorBlock block in m_blocks)
            {
                if (block.IsExpanded && block.Config.IsAutoFill)
                {
                    fillCount++;
                    fixedHeight += block.HeaderHeight;
                }
                else
                {
                    fixedHeight += block.PreferredBlockHeight;
                }
            }
            int fillHeight = fillCount > 0 ? Math.Max(0, area.Height - fixedHeight) / fillCount : 0;
            int y = area.Top;
            foreach (NavigatorBlock block in m_blocks)
            {
                int h = block.IsExpanded && block.Config.IsAutoFill ? block.HeaderHeight + fillHeight : block.PreferredBlockHeight;
                block.SetBounds(area.Left, y, area.Width, h);
                y += h;
            }
        }
    }

    /// <summary>
    /// One navigator block: a title bar and a list (multi-select when IsMutilSelect) or a tree.
    /// </summary>
    class NavigatorBlock : Panel
    {
        const int ListHeight = 160;

        public EventHandler SelectChanged;
        public EventHandler SwitchChanged;

        Label lblTitle;
        ListBox listBox;
        TreeView tree;
        bool m_isExpanded = true;
        bool m_isSilent;

        public NavigatorBlock(BlockConfig _config, IEnumerable _data)
        {
            Config = _config;
            BackColor = _config.Body.BackColor;
            Padding = new Padding(0, 0, 0, 1);

            lblTitle = new Label();
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = _config.Header.Height;
            lblTitle.Font = _config.Header.Font;
            lblTitle.Text = (_config.IsCanSwitch ? "▼" : "") + _config.Title;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.Padding = new Padding(4, Math.Max(0, _config.Header.OffsetY), 0, 0);
            lblTitle.BackColor = Color.FromArgb(235, 240, 247);
            if (_config.IsCanSwitch)
            {
                lblTitle.Cursor = Cursors.Hand;
                lblTitle.Click += new EventHandler(title_click);
            }

            Control body;
            if (_config.BlockType == BlockType.Tree)
            {
                tree = new TreeView();
                tree.HideSelection = false;
                tree.Font = _config.Body.Font;
                tree.BorderStyle = BorderStyle.None;
                FillTree(_data);
                tree.AfterSelect += new TreeViewEventHandler(tree_afterSelect);
                body = tree;
            }
            else
            {
                listBox = new ListBox();
                listBox.Font = _config.Body.Font;
                listBox.BorderStyle = BorderStyle.None;
                listBox.IntegralHeight = false;
                listBox.SelectionMode = _config.IsMutilSelect ? SelectionMode.MultiSimple : SelectionMode.One;
                listBox.DisplayMember = _config.DisplayMember;
                listBox.ValueMember = _config.ValueMember;
                if (_data != null)
                {
                    foreach (object row in _data)
                    {
                        listBox.Items.Add(row);
                    }
                }
                listBox.ClearSelected();
                listBox.SelectedIndexChanged += new EventHandler(list_selectedIndexChanged);
                body = listBox;
            }
            body.Dock = DockStyle.Fill;
            body.BackColor = _config.Body.BackColor;

            Controls.Add(body);
            Controls.Add(lblTitle);
        }

        public BlockConfig Config { get; private set; }

        public bool IsExpanded
        {
            get { return m_isExpanded; }
        }

        public int HeaderHeight
        {
            get { return lblTitle.Height + Padding.Vertical; }
        }

        public int PreferredBlockHeight
        {
            get { return m_isExpanded ? HeaderHeight + ListHeight : HeaderHeight; }
        }

        /// <summary>
        /// Builds the tree from the rows: a row whose ParentMember value equals RootValue is a top
        /// node, the others hang under the row whose PrimaryMember value equals theirs. Values are
        /// compared as text, so an int RootValue 0 matches a long ParentId 0.
        /// </summary>
        void FillTree(IEnumerable _data)
        {
            List<object> rows = new List<object>();
            if (_data != null)
            {
                foreach (object row in _data)
                {
                    rows.Add(row);
                }
            }

            Dictionary<string, List<object>> children = new Dictionary<string, List<object>>();
            foreach (object row in rows)
            {
                string parent = ValueText(GetMember(row, Config.ParentMember));
                if (!children.ContainsKey(parent))
                {
                    children[parent] = new List<object>();
                }
                children[parent].Add(row);
            }

            tree.BeginUpdate();
            tree.Nodes.Clear();
            AddNodes(tree.Nodes, ValueText(Config.RootValue), children, new HashSet<string>());
            tree.EndUpdate();
        }

        void AddNodes(TreeNodeCollection _nodes, string _parent, Dictionary<string, List<object>> _children, HashSet<string> _path)
        {
            List<object> rows;
            if (!_children.TryGetValue(_parent, out rows) || !_path.Add(_parent)) { return; }
            foreach (object row in rows)
            {
                TreeNode node = new TreeNode(Convert.ToString(GetMember(row, Config.DisplayMember)));
                node.Tag = row;
                _nodes.Add(node);
                AddNodes(node.Nodes, ValueText(GetMember(row, Config.PrimaryMember)), _children, _path);
            }
            _path.Remove(_parent);
        }

        static string ValueText(object _value)
        {
            return Convert.ToString(_value, System.Globalization.CultureInfo.InvariantCulture) ?? "";
        }

        static object GetMember(object _row, string _name)
        {
            if (_row == null || string.IsNullOrEmpty(_name)) { return null; }
            PropertyDescriptor prop = TypeDescriptor.GetProperties(_row).Find(_name, false);
            return prop == null ? null : prop.GetValue(_row);
        }

        public void InitStatus()
        {
            m_isExpanded = true;
            ShowSwitch();
            if (tree != null && Config.IsInitExpanded)
            {
                tree.ExpandAll();
                if (tree.Nodes.Count > 0)
                {
                    tree.TopNode = tree.Nodes[0];
                }
            }
        }

        public List<object> GetSelectedRows()
        {
            List<object> rows = new List<object>();
            if (tree != null)
            {
                if (tree.SelectedNode != null)
                {
                    rows.Add(tree.SelectedNode.Tag);
                }
            }
            else
            {
                foreach (object row in listBox.SelectedItems)
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        public List<string> GetSelectedTexts()
        {
            List<string> texts = new List<string>();
            foreach (object row in GetSelectedRows())
            {
                texts.Add(Convert.ToString(GetMember(row, Config.DisplayMember)));
            }
            return texts;
        }

        public void ClearSelection()
        {
            m_isSilent = true;
            if (tree != null)
            {
                tree.SelectedNode = null;
            }
            else
            {
                listBox.ClearSelected();
            }
            m_isSilent = false;
        }

        void title_click(object sender, EventArgs e)
        {
            m_isExpanded = !m_isExpanded;
            ShowSwitch();
            if (SwitchChanged != null)
            {
                SwitchChanged(this, EventArgs.Empty);
            }
        }

        void ShowSwitch()
        {
            if (Config.IsCanSwitch)
            {
                lblTitle.Text = (m_isExpanded ? "▼" : "▶") + Config.Title;
            }
            foreach (Control c in Controls)
            {
                if (c != lblTitle)
                {
                    c.Visible = m_isExpanded;
                }
            }
        }

        void tree_afterSelect(object sender, TreeViewEventArgs e)
        {
            RaiseSelectChanged();
        }

        void list_selectedIndexChanged(object sender, EventArgs e)
        {
            RaiseSelectChanged();
        }

        void RaiseSelectChanged()
        {
            if (!m_isSilent && SelectChanged != null)
            {
                SelectChanged(this, EventArgs.Empty);
            }
        }
    }
}
