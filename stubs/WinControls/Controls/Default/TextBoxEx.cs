// Stand-in for the maker's WinControls framework: TextBoxEx, the inner text box of TextBoxUC and WinSelect.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WinControls.Default
{
    /// <summary>
    /// A borderless TextBox with a grey placeholder (InputPrompt) shown while it is empty and not
    /// focused, an optional digits-only filter, and a record of whether the last input came from
    /// a barcode scanner (keys in a fast burst).
    /// </summary>
    public class TextBoxEx : TextBox
    {
        /// <summary>
        /// Keys that follow each other within this many milliseconds count as one scanner burst;
        /// a typist is far slower.
        /// </summary>
        private const int ScanKeySpan = 50;

        private readonly Label lblPrompt = new Label();
        private string _inputPrompt;
        private DateTime m_lastKeyTime = DateTime.MinValue;
        private int m_burstLength;
        private bool m_scanTag;

        public TextBoxEx()
        {
            this.BorderStyle = BorderStyle.None;
            this.lblPrompt.AutoSize = false;
            this.lblPrompt.Dock = DockStyle.Fill;
            this.lblPrompt.ForeColor = Color.DarkGray;
            this.lblPrompt.BackColor = Color.Transparent;
            this.lblPrompt.Visible = false;
            this.lblPrompt.Click += (s, e) => this.Focus();
            this.lblPrompt.Paint += new PaintEventHandler(this.lblPrompt_Paint);
            this.Controls.Add(this.lblPrompt);
        }

        /// <summary>
        /// The placeholder text.
        /// </summary>
        public string InputPrompt
        {
            get { return _inputPrompt; }
            set { _inputPrompt = value; this.RefreshPrompt(); }
        }

        public bool IsOnlyInputNumeric { get; set; }

        /// <summary>
        /// With IsOnlyInputNumeric: a decimal point is accepted when this is above 0.
        /// </summary>
        public int DecimalPlaces { get; set; }

        /// <summary>
        /// With IsOnlyInputNumeric: a minus sign is accepted when this is below 0.
        /// </summary>
        public decimal Minimum { get; set; }

        public bool IsShowZero { get; set; }

        public bool IsOnlyInputChinese { get; set; }

        /// <summary>
        /// True when the text was entered as a scanner burst of at least _minLength keys (each key
        /// within ScanKeySpan ms of the one before). Reading the mark clears it.
        /// </summary>
        public bool ReadScanTag(int _minLength)
        {
            bool tag = m_scanTag && m_burstLength >= _minLength;
            m_scanTag = false;
            return tag;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (this.IsOnlyInputNumeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && !(e.KeyChar == '.' && this.DecimalPlaces > 0 && !this.Text.Contains("."))
                && !(e.KeyChar == '-' && this.Minimum < 0 && this.SelectionStart == 0 && !this.Text.Contains("-")))
            {
                e.Handled = true;
            }
            if (!char.IsControl(e.KeyChar))
            {
                DateTime now = DateTime.Now;
                m_burstLength = (now - m_lastKeyTime).TotalMilliseconds <= ScanKeySpan ? m_burstLength + 1 : 1;
                m_lastKeyTime = now;
                m_scanTag = m_burstLength > 1;
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.Text.Length == 0)
            {
                m_burstLength = 0;
                m_scanTag = false;
            }
            this.RefreshPrompt();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.RefreshPrompt();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.RefreshPrompt();
        }

        private void RefreshPrompt()
        {
            this.lblPrompt.Visible = !string.IsNullOrEmpty(_inputPrompt) && this.Text.Length == 0 && !this.Focused;
        }

        /// <summary>
        /// Drawn by hand and vertically centred, so the prompt also shows when the box is lower
        /// than a line of its font.
        /// </summary>
        private void lblPrompt_Paint(object sender, PaintEventArgs e)
        {
            SizeF size = e.Graphics.MeasureString(_inputPrompt, this.Font);
            using (SolidBrush brush = new SolidBrush(this.lblPrompt.ForeColor))
            {
                e.Graphics.DrawString(_inputPrompt, this.Font, brush, 0, (this.lblPrompt.Height - size.Height) / 2);
            }
        }
    }
}
