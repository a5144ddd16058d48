/*
 * Shows a prompt dialog with a bold main message, an optional red note under it and one close
 * button, inside a FlatMaskBase frame. Callers set Prompt, Note and the alignment or inset
 * properties before the form loads. OnLoad then measures both texts at the work panel's width,
 * sizes the labels, hides an empty note and pads the panel so the text sits vertically centred.
 * The dialog closes by setting DialogResult, either from the button click or from the Y, N, Enter
 * and Escape keys handled in OnKeyDown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Default.Buttons;

namespace WinModules.Common.MessageDialogs
{
    public class FrmPromptDialog : FlatMaskBase
    {
        /// <summary>
        /// Left padding last applied to pnlWork through Indent; the getter returns this stored
        /// value rather than reading the panel.
        /// </summary>
        private int m_indent;
        /// <summary>
        /// The getters return these stored alignments, while the setters also push each value to
        /// lblPrompt or lblNote.
        /// </summary>
        private ContentAlignment m_textAlign = ContentAlignment.MiddleCenter;
        private ContentAlignment m_tipAlign = ContentAlignment.MiddleCenter;
        private IContainer components;
        private Panel pnlWork;

        public FrmPromptDialog()
        {
            this.InitializeComponent();
        }

        public int Indent
        {
            get { return this.m_indent; }
            set
            {
                this.m_indent = value;
                // Only the left side changes, and the other sides are copied from the current
                // padding; for example, padding (0,24,0,0) with Indent 15 becomes (15,24,0,0).
                this.pnlWork.Padding = new Padding(value, this.pnlWork.Padding.Top, this.pnlWork.Padding.Right, this.pnlWork.Padding.Bottom);
            }
        }

        public int OffsetTop
        {
            // Unlike Indent, this replaces every side, so any left inset is cleared and only the
            // top is set.
            set { this.pnlWork.Padding = new Padding(0, value, 0, 0); }
        }

        public ContentAlignment TextAlign
        {
            get { return this.m_textAlign; }
            set { this.m_textAlign = value; this.lblPrompt.TextAlign = this.m_textAlign; }
        }
        public ContentAlignment TipAlign
        {
            get { return this.m_tipAlign; }
            set { this.m_tipAlign = value; this.lblNote.TextAlign = value; }
        }

        public string Prompt
        {
            get { return this.lblPrompt.Text; }
            set { this.lblPrompt.Text = value; }
        }
        public string Note
        {
            get { return this.lblNote.Text; }
            set { this.lblNote.Text = value; }
        }
        

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.InitFace();
            this.SetHeight();//转到OnShown加载的话则无效果
        }
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            this.btnCancel.Refresh();//解决事件路由时，首先响应事件是cancel按钮，而表现为按钮获得焦点
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Setting DialogResult on a modal form closes it. N and Esc cancel, while Y and Enter
            // confirm.
            switch (e.KeyCode)
            {
                case Keys.N:
                case Keys.Escape:
                    this.DialogResult = DialogResult.Cancel;
                    break;
                case Keys.Y:
                case Keys.Return:
                    this.DialogResult = DialogResult.OK;
                    break;
            }
        }
        /// <summary>
        /// Picks the result from the sender's Name, so a renamed button would match neither case.
        /// </summary>
        private void buttons_click(object sender, EventArgs e)
        {
            // Only btnCancel is wired to this handler here; any other sender name leaves
            // DialogResult unchanged.
            switch ((sender as Control).Name)
            {
                case "btnConfirm":
                    this.DialogResult = DialogResult.OK;
                    break;
                case "btnCancel":
                    this.DialogResult = DialogResult.Cancel;
                    break;
            }
        }
        private void InitFace()
        {
        }
        private void SetHeight()
        {
            // SetHeight runs from OnLoad because the existing comment says moving it to OnShown
            // had no effect; it needs the final panel width to wrap text before the form is
            // displayed.
            Graphics g = this.CreateGraphics();
            // Measuring with pnlWork.Width as the wrap width gives the wrapped height; the extra
            // 10 pixels leave room below each label's text.
            SizeF sizef = g.MeasureString(this.lblPrompt.Text, this.lblPrompt.Font, this.pnlWork.Width);
            // The measured height is cut to an int before the 10 is added; for example, 41.6 gives
            // 51.
            this.lblPrompt.Height = (int)sizef.Height + 10;

            sizef = g.MeasureString(this.lblNote.Text, this.lblNote.Font, this.pnlWork.Width);
            this.lblNote.Height = (int)sizef.Height + 10;
            g.Dispose();
            // Note reads lblNote.Text, so the note is hidden when its text is empty.
            if (string.IsNullOrEmpty(this.Note))
            {
                this.lblNote.Visible = false;
                // An empty note shrinks the panel by 30 pixels, but only while it stays over 30
                // pixels taller than the prompt, so the prompt is never clipped.
                if (this.pnlWork.Height > this.lblPrompt.Height + 30)
                {
                    this.pnlWork.Height -= 30;
                }
            }
            else
            {
                this.lblNote.Visible = true;
                // With both labels docked to the top, the front-most control is laid out last, so
                // bringing lblNote to the front keeps it below lblPrompt.
                this.lblNote.BringToFront();
            }
            // Centres both labels vertically by top padding, e.g. a panel of 139 with a prompt of
            // 50 and a note of 40 gives (139-50-40)/2 = 24. A hidden note still counts its
            // measured height here.
            int j = (this.pnlWork.Height - this.lblPrompt.Height - this.lblNote.Height) / 2;
            // Text taller than the panel would give a negative padding, so it is held at zero and
            // the labels start at the top.
            if (j < 0) { j = 0; }

            // This replaces the whole padding, so any left inset set through Indent or OffsetTop
            // is reset to zero.
            this.pnlWork.Padding = new Padding(0, j, 0, 0);
        }
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check passes only if something
            // else creates it.
            if (disposing && this.components != null) this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlWork holds the two top-docked labels and is anchored on all sides, so it stretches
        /// with the form; tblBottom keeps btnCancel in its wide middle column and stays anchored to
        /// the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlWork = new System.Windows.Forms.Panel();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.contentPanel.SuspendLayout();
            this.pnlWork.SuspendLayout();
            this.tblBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.BorderColor = System.Drawing.Color.Empty;
            this.contentPanel.Controls.Add(this.tblBottom);
            this.contentPanel.Controls.Add(this.pnlWork);
            this.contentPanel.Size = new System.Drawing.Size(473, 298);
            this.contentPanel.Controls.SetChildIndex(this.pnlWork, 0);
            this.contentPanel.Controls.SetChildIndex(this.tblBottom, 0);
            // 
            // pnlWork
            // 
            this.pnlWork.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWork.Controls.Add(this.lblNote);
            this.pnlWork.Controls.Add(this.lblPrompt);
            this.pnlWork.Location = new System.Drawing.Point(23, 47);
            this.pnlWork.Name = "pnlWork";
            this.pnlWork.Size = new System.Drawing.Size(431, 139);
            this.pnlWork.TabIndex = 82;
            // 
            // lblNote
            // 
            this.lblNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNote.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNote.ForeColor = System.Drawing.Color.Red;
            this.lblNote.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblNote.Location = new System.Drawing.Point(0, 70);
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblNote.Size = new System.Drawing.Size(431, 43);
            this.lblNote.TabIndex = 80;
            this.lblNote.Text = "操作提示";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPrompt
            // 
            this.lblPrompt.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrompt.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrompt.Location = new System.Drawing.Point(0, 0);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(431, 70);
            this.lblPrompt.TabIndex = 78;
            this.lblPrompt.Text = "这是提示";
            this.lblPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tblBottom
            // 
            this.tblBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblBottom.ColumnCount = 3;
            this.tblBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tblBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblBottom.Controls.Add(this.btnCancel, 1, 0);
            this.tblBottom.Location = new System.Drawing.Point(40, 197);
            this.tblBottom.Name = "tblBottom";
            this.tblBottom.RowCount = 1;
            this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBottom.Size = new System.Drawing.Size(396, 60);
            this.tblBottom.TabIndex = 83;
            // 
            // btnCancel
            // 
            this.btnCancel.ArcAnchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.BorderColor = System.Drawing.Color.Silver;
            this.btnCancel.CornerTip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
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
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.FocusBackColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.FocusBorderColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.FocusForeColor = System.Drawing.Color.White;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.IgnoreFocused = false;
            this.btnCancel.IgnoreMouseOver = true;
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
            this.btnCancel.Location = new System.Drawing.Point(69, 3);
            this.btnCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.MouseOverBorderColor = System.Drawing.Color.FromArgb(108, 139, 211);
            this.btnCancel.MouseOverForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 8;
            this.btnCancel.Size = new System.Drawing.Size(258, 54);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "关闭Esc";
            this.btnCancel.TextOffsetX = 0;
            this.btnCancel.TextOffsetY = 0;
            this.btnCancel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCancel.Tip.BackColor = System.Drawing.Color.FromArgb(203, 72, 72);
            this.btnCancel.Tip.Count = 0;
            this.btnCancel.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.Tip.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Tip.OffsetY = 0;
            this.btnCancel.Tip.OffseX = 0;
            this.btnCancel.Tip.Radius = 8;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.buttons_click);
            // 
            // FrmPromptDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 300);
            this.IsShowCloseButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPromptDialog";
            this.Text = "商品集管理";
            this.contentPanel.ResumeLayout(false);
            this.pnlWork.ResumeLayout(false);
            this.tblBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// lblPrompt and btnCancel are public, so callers can style them directly, unlike the
        /// private lblNote.
        /// </summary>
        public Label lblPrompt;
        private Label lblNote;
        private TableLayoutPanel tblBottom;
        public ButtonEx btnCancel;
    }
}
