// Stand-in for the maker's WinControls framework: PageBar, the pager under a paged grid.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Common;

namespace Microsoft.WinControls
{
    /// <summary>
    /// First/previous/next/last buttons and the page position. Pages are counted from 1; a
    /// PageIndex below 1 means the first page. A button click sets PageIndex and calls PageChanged.
    /// </summary>
    public class PageBar : UserControl
    {
        public EventHandler PageChanged;

        int m_pageIndex = 1;
        int m_pageCount = 1;
        int m_recNum;

        Button btnFirst;
        Button btnPrev;
        Button btnNext;
        Button btnLast;
        Label lblInfo;

        public PageBar()
        {
            btnFirst = CreateButton("btnFirst", "首页");
            btnPrev = CreateButton("btnPrev", "上一页");
            btnNext = CreateButton("btnNext", "下一页");
            btnLast = CreateButton("btnLast", "末页");
            lblInfo = new Label();
            lblInfo.AutoSize = true;
            lblInfo.Margin = new Padding(6, 7, 6, 0);

            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.WrapContents = false;
            panel.Controls.AddRange(new Control[] { btnFirst, btnPrev, lblInfo, btnNext, btnLast });
            Controls.Add(panel);

            Size = new Size(473, 28);
            ShowState();
        }

        Button CreateButton(string _name, string _text)
        {
            Button btn = new Button();
            btn.Name = _name;
            btn.Text = _text;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderColor = Color.Silver;
            btn.AutoSize = true;
            btn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btn.Height = 24;
            btn.Margin = new Padding(2, 2, 2, 0);
            btn.Click += new EventHandler(button_click);
            return btn;
        }

        /// <summary>
        /// The page to load, from 1.
        /// </summary>
        [DefaultValue(1)]
        public int PageIndex
        {
            get { return m_pageIndex; }
            set
            {
                m_pageIndex = Math.Max(1, value);
                ShowState();
            }
        }

        [Browsable(false)]
        public int PageCount
        {
            get { return m_pageCount; }
        }

        /// <summary>
        /// Takes the record count and page size of a loaded page, works out the page count and
        /// enables the bar.
        /// </summary>
        public void ShowData<T>(PaginationResult<T> _result)
        {
            m_recNum = _result.RecNum;
            m_pageCount = _result.PageSize > 0 ? (_result.RecNum + _result.PageSize - 1) / _result.PageSize : 1;
            if (m_pageCount < 1) { m_pageCount = 1; }
            Enabled = true;
            ShowState();
        }

        void button_click(object sender, EventArgs e)
        {
            int index = m_pageIndex;
            switch ((sender as Control).Name)
            {
                case "btnFirst":
                    index = 1;
                    break;
                case "btnPrev":
                    index = m_pageIndex - 1;
                    break;
                case "btnNext":
                    index = m_pageIndex + 1;
                    break;
                case "btnLast":
                    index = m_pageCount;
                    break;
            }
            index = Math.Max(1, Math.Min(index, m_pageCount));
            if (index == m_pageIndex) { return; }

            PageIndex = index;
            if (PageChanged != null)
            {
                PageChanged(this, EventArgs.Empty);
            }
        }

        void ShowState()
        {
            lblInfo.Text = string.Format("第 {0}/{1} 页  共 {2} 条", m_pageIndex, m_pageCount, m_recNum);
            btnFirst.Enabled = btnPrev.Enabled = m_pageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = m_pageIndex < m_pageCount;
        }
    }
}
