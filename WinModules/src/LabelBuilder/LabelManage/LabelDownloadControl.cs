/*
 * Shows one downloadable label as a card with a preview picture, title, size and date text, and
 * preview and download links. The constructor fills in the text, attaches the hover handlers and
 * picks the picture. On Load the title is cut with an ellipsis if too wide, and the layout closes
 * up if the title is hidden. Clicks on the two links are passed on to the Download or Preview
 * subscribers, with this control as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinModules.LabelBuilder.LabelManage
{
    public partial class LabelDownloadControl : UserControl
    {
        /// <summary>
        /// Raised by the download link with this control as sender; nothing happens when no handler
        /// is attached.
        /// </summary>
        public EventHandler Download;
        public EventHandler Preview;
        /// <summary>
        /// Must be set before the control loads, because AdjustControl reads it only once, from the
        /// Load handler.
        /// </summary>
        public bool IsShowTitle = true;
        /// <summary>
        /// labelType matters only when image is null: 0 picks one built-in picture, any other value
        /// picks the other.
        /// </summary>
        public LabelDownloadControl(string title,string size,string date,int labelType,Image image=null)
        {
            InitializeComponent();
            this.lblTitle.Text = title;
            // The card, its picture and the labels share one handler pair, so hovering over any of
            // them tints the whole control.
            this.lblTitle.MouseEnter += Label_MouseEnter;
            this.lblTitle.MouseLeave += Label_MouseLeave;
            this.lblSize.Text = size;
            this.lblSize.MouseEnter += Label_MouseEnter;
            this.lblSize.MouseLeave += Label_MouseLeave;
            this.lblDate.Text = date;
            this.lblDate.MouseEnter += Label_MouseEnter;
            this.lblDate.MouseLeave += Label_MouseLeave;
            this.linkDownload.MouseEnter += Label_MouseEnter;
            this.linkDownload.MouseLeave += Label_MouseLeave;
            this.MouseEnter += Label_MouseEnter;
            this.MouseLeave += Label_MouseLeave;
            this.picLabel.MouseEnter += Label_MouseEnter;
            this.picLabel.MouseLeave += Label_MouseLeave;
            InitImage(labelType, image); 
        }

        /// <summary>
        /// 判断不显示title后调整控件
        /// </summary>
        private void AdjustControl()
        {
            if (this.IsShowTitle)
            {
                return;
            }
            this.lblTitle.Visible = false;
            // Each control below the title moves up by the title's height. That height is still
            // read after hiding: with the designer's 25 px, lblSize goes from y 166 to 141.
            lblSize.Location = new Point(lblSize.Location.X, lblSize.Location.Y - lblTitle.Height);
            linkPreview.Location = new Point(linkPreview.Location.X, linkPreview.Location.Y - lblTitle.Height);
            lblDate.Location = new Point(lblDate.Location.X, lblDate.Location.Y - lblTitle.Height);
            linkDownload.Location = new Point(linkDownload.Location.X, linkDownload.Location.Y - lblTitle.Height);
            // Shrinks the card by the same amount, for example from 219 to 194 px.
            this.Height -= lblTitle.Height;
        }

        private void linkDownload_Click(object sender, EventArgs e)
        {
            if (Download!= null)
            {
                this.Download(this, e);
            }
        }

        private void Label_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(235, 243, 255);
        }

        private void Label_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
        }

        /// <summary>
        /// 根据长度自动设置控件宽度,名称过长时加'...'
        /// </summary>/
        private void AutoSizeTitle()
        {
            var str = this.lblTitle.Text;
            Graphics graphics = this.CreateGraphics();
            SizeF f = graphics.MeasureString(str, this.lblTitle.Font);
            var showString = str;
            // The tooltip always holds the full title but stays inactive unless the text is cut,
            // so only shortened titles show it on hover.
            this.ttLabel.SetToolTip(this.lblTitle, str);
            this.ttLabel.Active = false;
            if (f.Width>this.lblTitle.Width)
            {
                SizeF f1 = graphics.MeasureString("...", lblTitle.Font);
                // Drops one trailing character per pass until the text plus the width of "..."
                // fits inside the label.
                while (f.Width > lblTitle.Width - f1.Width)
                {
                    showString = str.Substring(0, showString.Length - 1);
                    f =  graphics.MeasureString(showString, lblTitle.Font);
                }
                this.lblTitle.Text = showString + "...";
                this.ttLabel.Active = true;
            }
            graphics.Dispose();
        }

        private void LabelDownloadControl_Paint(object sender, PaintEventArgs e)
        {
            // Draws a thin grey frame round the client area on every repaint.
            ControlPaint.DrawBorder(e.Graphics,this.ClientRectangle,Color.FromArgb(199,199,199),ButtonBorderStyle.Solid);
        }

        private void LabelDownloadControl_Load(object sender, EventArgs e)
        {
            // Shortening runs before AdjustControl, so the title is measured against its label's
            // width even when the title will be hidden.
            this.AutoSizeTitle();
            AdjustControl();
        }
        /// <summary>
        /// 初始化图片
        /// </summary>
        private void InitImage(int labelType, System.Drawing.Image image = null)
        {
            if (image != null)
            {
                this.picLabel.Image = image;
            }
            else
            {
                if (labelType == 0)
                {
                    this.picLabel.Image = Microsoft.WinModules.Properties.Resources.LabelDefault;

                }
                else
                {
                    this.picLabel.Image = Microsoft.WinModules.Properties.Resources.PriceTagDefault;
                }
            }
        }

        private void linkPreview_Click(object sender, EventArgs e)
        {
            if (Preview != null)
            {
                this.Preview(this, e);
            }
        }
    }
}
