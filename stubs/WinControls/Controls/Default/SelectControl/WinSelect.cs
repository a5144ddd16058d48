// Stand-in for the maker's WinControls framework: WinSelect, a search box that lists its hits in a drop-down.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Base;

namespace Microsoft.WinControls.Default.SelectControl
{
    /// <summary>
    /// Called with the drop-down's grid, the drop-down and the text to search for; the handler
    /// fills the drop-down (FrmDropDownListOne.ShowData).
    /// </summary>
    public delegate void SearchHandler(Control _dataCtrl, Form _dialog, string _searchText);

    /// <summary>
    /// Raised with the row object the user picked.
    /// </summary>
    public delegate void WinSelectAfterSelected(object sender, object _data);

    /// <summary>
    /// A search box: typing waits DelaySearchSpan ms after the last key and then calls
    /// SearchHandler, which shows the hits in PopupForm (a FrmDropDownListOne under the box;
    /// InitPopupFormHandler styles it once, before the first search). Up/Down move through the
    /// hits, Enter or a double click picks one and raises AfterSelect, Esc closes the list
    /// (and empties the box with IsClearTextWhenEsc). Enter with no list open searches at once.
    /// </summary>
    public class WinSelect : UserControl
    {
        private readonly TextBoxEx txtInput = new TextBoxEx();
        private readonly Timer m_delayTimer = new Timer();
        private FrmDropDownListOne m_popup;
        private Color _borderColor = Color.Silver;

        public WinSelect()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.DelaySearchSpan = 250;
            this.Binder = new WinSelectBinder();
            this.txtInput.Dock = DockStyle.Fill;
            this.txtInput.BackColor = Color.White;
            this.txtInput.TextChanged += new EventHandler(this.txtInput_TextChanged);
            this.txtInput.KeyDown += new KeyEventHandler(this.txtInput_KeyDown);
            this.txtInput.Enter += (s, e) =>
            {
                if (this.IsSelectTextWhenEnter) this.txtInput.SelectAll();
            };
            this.txtInput.Leave += new EventHandler(this.txtInput_Leave);
            this.Controls.Add(this.txtInput);
            this.m_delayTimer.Tick += (s, e) =>
            {
                this.m_delayTimer.Stop();
                this.Search();
            };
        }

        /// <summary>
        /// The text box the user types in.
        /// </summary>
        public TextBoxEx TextBox
        {
            get { return this.txtInput; }
        }

        /// <summary>
        /// The drop-down list (created on the first search).
        /// </summary>
        public Form PopupForm
        {
            get { return this.EnsurePopup(); }
        }

        public string Prompt
        {
            get { return this.txtInput.InputPrompt; }
            set { this.txtInput.InputPrompt = value; }
        }

        /// <summary>
        /// Shown in the drop-down when a search finds nothing.
        /// </summary>
        public string NoFoundPrompt { get; set; }

        public Action<Form, DataGridView> InitPopupFormHandler { get; set; }

        public SearchHandler SearchHandler { get; set; }

        public WinSelectAfterSelected AfterSelect { get; set; }

        public int DelaySearchSpan { get; set; }

        public bool IsSelectTextWhenEnter { get; set; }

        public bool IsClearTextWhenEsc { get; set; }

        public bool IsClearTextWhenEnter { get; set; }

        public bool ReadOnly
        {
            get { return this.txtInput.ReadOnly; }
            set { this.txtInput.ReadOnly = value; }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; this.Invalidate(); }
        }

        public int Radius { get; set; }

        /// <summary>
        /// Back and fore colour of the picked row in the drop-down.
        /// </summary>
        public Color FocusBackColor { get; set; }
        public Color FocusForeColor { get; set; }
        public Color FocusBorderColor { get; set; }
        public Color DisableForeColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledBorderColor { get; set; }
        public WinSelectBinder Binder { get; private set; }
        public object Config { get; set; }
        public object Data { get; set; }
        public DialogPresentPosition DialogPresentPosition { get; set; }
        public string EnterText { get; set; }
        public object EnterValue { get; set; }
        public bool IsManualPopupFrom { get; set; }
        public bool IsSendTabWhenEnter { get; set; }
        public string PreviousText { get; set; }
        public object PreviousValue { get; set; }
        public SearchDialogPresentMode SearchMode { get; set; }
        public DropDownIcon.SelectButtonStyle SelectButtonStyle { get; set; }
        public Form SelectForm { get; set; }
        public object tag { get; set; }
        public object Value { get; set; }

        /// <summary>
        /// Closes the drop-down.
        /// </summary>
        public void HidePopupForm()
        {
            if (m_popup != null && m_popup.Visible)
            {
                m_popup.Visible = false;
            }
        }

        /// <summary>
        /// Called by the drop-down when a row is picked: closes it and raises AfterSelect.
        /// </summary>
        internal void SelectItem(object _data)
        {
            this.m_delayTimer.Stop();
            this.HidePopupForm();
            if (_data == null) return;
            if (this.AfterSelect != null)
            {
                this.AfterSelect(this, _data);
            }
        }

        /// <summary>
        /// Puts the drop-down under the box and shows it, leaving the focus in the box.
        /// </summary>
        internal void ShowPopup()
        {
            FrmDropDownListOne popup = this.EnsurePopup();
            Point origin = this.PointToScreen(new Point(0, this.Height + 2));
            Rectangle screen = Screen.FromControl(this).WorkingArea;
            int x = Math.Max(screen.Left, Math.Min(origin.X, screen.Right - popup.Width));
            popup.Location = new Point(x, origin.Y);
            if (!popup.Visible)
            {
                Form owner = this.FindForm();
                if (owner != null && popup.Owner != owner) popup.Owner = owner;
                popup.Show();
                if (owner != null) owner.Activate();
                this.txtInput.Focus();
            }
        }

        private FrmDropDownListOne EnsurePopup()
        {
            if (m_popup == null)
            {
                m_popup = new FrmDropDownListOne(this);
                if (this.FocusBackColor != Color.Empty)
                {
                    m_popup.dg.DefaultCellStyle.SelectionBackColor = this.FocusBackColor;
                }
                if (this.FocusForeColor != Color.Empty)
                {
                    m_popup.dg.DefaultCellStyle.SelectionForeColor = this.FocusForeColor;
                }
                if (this.InitPopupFormHandler != null)
                {
                    this.InitPopupFormHandler(m_popup, m_popup.dg);
                }
            }
            return m_popup;
        }

        private void Search()
        {
            string text = this.txtInput.Text.Trim();
            if (text.Length == 0 || this.SearchHandler == null)
            {
                this.HidePopupForm();
                return;
            }
            FrmDropDownListOne popup = this.EnsurePopup();
            this.SearchHandler(popup.dg, popup, text);
        }

        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            this.m_delayTimer.Stop();
            if (this.txtInput.Text.Trim().Length == 0)
            {
                this.HidePopupForm();
                return;
            }
            this.m_delayTimer.Interval = Math.Max(1, this.DelaySearchSpan);
            this.m_delayTimer.Start();
        }

        private void txtInput_KeyDown(object sender, KeyEventArgs e)
        {
            bool listShown = m_popup != null && m_popup.Visible;
            switch (e.KeyCode)
            {
                case Keys.Down:
                case Keys.Up:
                    if (listShown)
                    {
                        m_popup.MoveCurrent(e.KeyCode == Keys.Down ? 1 : -1);
                        e.Handled = true;
                    }
                    break;
                case Keys.Enter:
                    e.Handled = e.SuppressKeyPress = true;
                    if (listShown && m_popup.CurrentItem != null && !this.m_delayTimer.Enabled)
                    {
                        this.SelectItem(m_popup.CurrentItem);
                    }
                    else
                    {
                        this.m_delayTimer.Stop();
                        this.Search();
                    }
                    break;
                case Keys.Escape:
                    if (listShown)
                    {
                        this.HidePopupForm();
                        e.Handled = e.SuppressKeyPress = true;
                    }
                    if (this.IsClearTextWhenEsc)
                    {
                        this.txtInput.Text = "";
                    }
                    break;
            }
        }

        private void txtInput_Leave(object sender, EventArgs e)
        {
            // The list stays open only while the user works in it.
            this.BeginInvoke(new Action(() =>
            {
                if (m_popup != null && m_popup.Visible && !m_popup.ContainsFocus && Form.ActiveForm != m_popup)
                {
                    this.HidePopupForm();
                }
            }));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Shapes.PaintRoundFrame(this, e.Graphics, this.Radius, this.BackColor, _borderColor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.m_delayTimer.Dispose();
                if (m_popup != null) m_popup.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Which members of the row objects a WinSelect shows.
    /// </summary>
    public class WinSelectBinder
    {
        public string DisplayMember { get; set; }
        public string ListName { get; set; }
        public string TailMemeber { get; set; }
        public string ValueMemeber { get; set; }
    }
}
