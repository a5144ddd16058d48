/*
 * A template card: the template name over its size text, with an optional "编辑" link. A click
 * anywhere on the card raises Select_Click and a click on the link raises Edit_Click, both with
 * the card as sender. LabelSelect and LabelUnSelect switch the highlight.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinModules.LabelBuilder.LabelManage
{
    /// <summary>
    /// 模板卡片
    /// </summary>
    public class LabelModelControl : UserControl
    {
        /// <summary>
        /// Background fill that OnPaintBackground uses while the card is selected; otherwise the
        /// card's own BackColor is painted.
        /// </summary>
        private static readonly Color SelectedBackColor = Color.FromArgb(220, 236, 252);

        private bool m_selected;

        public LabelModelControl(string _name, string _size, bool _showEdit)
        {
            InitializeComponent();
            lblName.Text = _name;
            lblSize.Text = _size;
            lkEdit.Visible = _showEdit;
            // The two labels cover most of the card, so their clicks go to card_click and select
            // it too. lkEdit is left out, so clicking the link raises only Edit_Click.
            foreach (Control c in new Control[] { lblName, lblSize })
            {
                c.Click += card_click;
            }
        }

        public long LabelId { get; set; }

        public EventHandler Select_Click;

        public EventHandler Edit_Click;

        /// <summary>
        /// 显示底部分隔线
        /// </summary>
        public bool IsShowBorder { get; set; }

        public void LabelSelect()
        {
            m_selected = true;
            // Passing true repaints the child labels as well, so their transparent backgrounds
            // show the new fill at once.
            Invalidate(true);
            lblName.ForeColor = Color.FromArgb(0, 102, 204);
        }

        public void LabelUnSelect()
        {
            m_selected = false;
            Invalidate(true);
            lblName.ForeColor = Color.Black;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The base call raises the ordinary Click event first; Select_Click follows it.
            card_click(this, e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(m_selected ? SelectedBackColor : BackColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            if (IsShowBorder)
            {
                using (Pen pen = new Pen(Color.FromArgb(227, 227, 227)))
                {
                    // Drawn at Height - 1, the last visible row: with the default height of 52 the
                    // line lies at y 51.
                    e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                }
            }
        }

        private void card_click(object sender, EventArgs e)
        {
            if (Select_Click != null)
            {
                // The sender is always the card, not the clicked label, so a handler can cast
                // sender to the card and read its Tag and LabelId.
                Select_Click(this, e);
            }
        }

        private void lkEdit_clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Edit_Click != null)
            {
                Edit_Click(this, e);
            }
        }

        #region 组件设计器生成的代码

        private Label lblName;
        private Label lblSize;
        private LinkLabel lkEdit;

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblSize = new Label();
            this.lkEdit = new LinkLabel();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.BackColor = Color.Transparent;
            this.lblName.Font = new Font("微软雅黑", 10F);
            this.lblName.Location = new Point(10, 6);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(150, 20);
            this.lblName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // lblSize
            // 
            this.lblSize.BackColor = Color.Transparent;
            this.lblSize.Font = new Font("微软雅黑", 9F);
            this.lblSize.ForeColor = Color.Gray;
            this.lblSize.Location = new Point(10, 28);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new Size(150, 18);
            this.lblSize.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // lkEdit
            // 
            this.lkEdit.AutoSize = true;
            this.lkEdit.BackColor = Color.Transparent;
            this.lkEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lkEdit.Location = new Point(166, 28);
            this.lkEdit.Name = "lkEdit";
            this.lkEdit.Text = "编辑";
            this.lkEdit.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lkEdit_clicked);
            // 
            // LabelModelControl
            // 
            this.Controls.Add(this.lkEdit);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.lblName);
            this.Cursor = Cursors.Hand;
            this.Name = "LabelModelControl";
            this.Size = new Size(200, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
