// Stand-in for the maker's WinControls framework: TextBoxUC, a rounded text box around an inner TextBoxEx.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Base;

namespace Microsoft.WinControls.Default
{
    /// <summary>
    /// A text box with a rounded border (Radius, BorderColor). Text is the inner TextBox's text;
    /// IsOnlyInputNumeric lets only digits in; IsSelectTextWhenEnter selects all on entering;
    /// IsShowClearButton shows a × that empties the box; Tail is drawn at the right end.
    /// </summary>
    public class TextBoxUC : UserControl
    {
        private readonly TextBoxEx txtInner = new TextBoxEx();
        private readonly Label btnClear = new Label();
        private Color _borderColor = Color.Silver;
        private string _tail;
        private Timer m_focusTimer;

        public TextBoxUC()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.BackColor = Color.White;

            this.btnClear.Text = "×";
            this.btnClear.Dock = DockStyle.Right;
            this.btnClear.Width = 20;
            this.btnClear.TextAlign = ContentAlignment.MiddleCenter;
            this.btnClear.Cursor = Cursors.Hand;
            this.btnClear.Visible = false;
            this.btnClear.Click += (s, e) =>
            {
                this.txtInner.Text = "";
                this.txtInner.Focus();
            };

            this.txtInner.Dock = DockStyle.Fill;
            this.txtInner.BackColor = Color.White;
            this.txtInner.TextChanged += (s, e) =>
            {
                this.btnClear.Visible = this.IsShowClearButton && this.txtInner.Text.Length > 0;
                this.OnTextChanged(EventArgs.Empty);
            };
            this.txtInner.Enter += (s, e) =>
            {
                if (this.IsSelectTextWhenEnter)
                {
                    this.txtInner.SelectAll();
                }
            };
            this.Controls.Add(this.txtInner);
            this.Controls.Add(this.btnClear);
        }

        /// <summary>
        /// The inner text box.
        /// </summary>
        public TextBoxEx TextBox
        {
            get { return this.txtInner; }
        }

        public override string Text
        {
            get { return this.txtInner.Text; }
            set { this.txtInner.Text = value; }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; this.Invalidate(); }
        }

        public int Radius { get; set; }

        public HorizontalAlignment TextAlign
        {
            get { return this.txtInner.TextAlign; }
            set { this.txtInner.TextAlign = value; }
        }

        public bool IsOnlyInputNumeric
        {
            get { return this.txtInner.IsOnlyInputNumeric; }
            set { this.txtInner.IsOnlyInputNumeric = value; }
        }

        public int DecimalPlaces
        {
            get { return this.txtInner.DecimalPlaces; }
            set { this.txtInner.DecimalPlaces = value; }
        }

        public decimal Minimum
        {
            get { return this.txtInner.Minimum; }
            set { this.txtInner.Minimum = value; }
        }

        public bool IsShowZero
        {
            get { return this.txtInner.IsShowZero; }
            set { this.txtInner.IsShowZero = value; }
        }

        public bool IsInputOnlyInputChinese
        {
            get { return this.txtInner.IsOnlyInputChinese; }
            set { this.txtInner.IsOnlyInputChinese = value; }
        }

        public bool IsShowClearButton { get; set; }

        public bool IsSelectTextWhenEnter { get; set; }

        public string Tail
        {
            get { return _tail; }
            set { _tail = value; this.Invalidate(); }
        }

        public int TailOffsetX { get; set; }
        public int TailOffsetY { get; set; }
        public int ClearButtonClickWidth { get; set; }
        public Color ClearButtonForeColor { get; set; }
        public int ClearButtonOffsetX { get; set; }
        public int ClearButtonOffsetY { get; set; }
        public int ClearButtonSize { get; set; }
        public Padding CustomPadding { get; set; }
        public decimal Increment { get; set; }
        public decimal Maximum { get; set; }
        public bool IsAutoModifyEmptyToZero { get; set; }
        public bool IsTrimTailZero { get; set; }
        public Image KeyBoardIcon { get; set; }

        /// <summary>
        /// Puts the caret in the inner box.
        /// </summary>
        public new void Select()
        {
            this.txtInner.Select();
        }

        /// <summary>
        /// Focuses the inner box after _delay ms (once the form is showing); _isSelectAll also
        /// selects its text.
        /// </summary>
        public void AsyncSetFocus(bool _isSelectAll, int _delay)
        {
            if (m_focusTimer != null)
            {
                m_focusTimer.Dispose();
            }
            m_focusTimer = new Timer();
            m_focusTimer.Interval = Math.Max(1, _delay);
            m_focusTimer.Tick += (s, e) =>
            {
                m_focusTimer.Stop();
                if (this.IsDisposed) return;
                this.txtInner.Focus();
                if (_isSelectAll)
                {
                    this.txtInner.SelectAll();
                }
            };
            m_focusTimer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Shapes.PaintRoundFrame(this, g, this.Radius, this.BackColor, _borderColor);
            if (!string.IsNullOrEmpty(_tail))
            {
                Size size = TextRenderer.MeasureText(_tail, this.Font);
                TextRenderer.DrawText(g, _tail, this.Font, new Point(this.Width - this.Padding.Right + this.TailOffsetX, (this.Height - size.Height) / 2 + this.TailOffsetY), this.ForeColor);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_focusTimer != null)
            {
                m_focusTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
