/*
 * Hosts a print preview dialog as a borderless child form inside a panel, and fills it with a
 * label document built from Config and Data. On load, InitFace replaces any earlier preview with a
 * fresh dialog and hides its print and close toolbar buttons. RefreshDocument rebuilds that face,
 * creates a LabelPrintDocument through CreateDocument and SetDocument, and assigns it to the
 * dialog. Both Config and Data must be set before a refresh, since SetDocument reads both.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Microsoft.WinControls.Designers.PrintPraser;


namespace WinModules.LabelBuilder.PrintBrowser
{
    public class PreviewBrowser : System.Windows.Forms.UserControl
    {
        ToolStrip toolbar;
        public PrintPreviewDialog innerBrowser;
        Microsoft.WinControls.Designers.CacheDao.Print.PrintSetupData
            m_config = new Microsoft.WinControls.Designers.CacheDao.Print.PrintSetupData();

        public PreviewBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 配置数据
        /// </summary>
        public Microsoft.WinControls.Designers.CacheDao.Print.PrintSetupData Config
        {
            get { return m_config; }
            set { m_config = value; }
        }
        /// <summary>
        /// 数据
        /// </summary>
        private object m_data;
        public object Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
        /// <summary>
        /// 文档
        /// </summary>
        LabelPrintDocument Document
        {
            // Yields null when no document is assigned or the document is not a
            // LabelPrintDocument.
            get { return innerBrowser.PrintPreviewControl.Document as LabelPrintDocument; }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitFace();
            InitData();

        }
        /// <summary>
        /// Any failure while building the face or document is shown in an error box and not
        /// rethrown, so the preview may be left empty.
        /// </summary>
        public void RefreshDocument()
        {
            try
            {
                InitFace();
                innerBrowser.Document = CreateDocument();
            }
            catch (Exception ex)
            {
                String errMsg = String.Format("可能配置设置存在错误！\r\n运行信息:{0}", ex.Message);
                MessageBox.Show(errMsg, "设置错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public LabelPrintDocument CreateDocument()
        {

            LabelPrintDocument result = new LabelPrintDocument();
            SetDocument(result);

            return result;
        }
        public void SetDocument(LabelPrintDocument _doc)
        {
            Microsoft.WinControls.Designers.CacheDao.Print.PrintSetupData cfg = Config;
            // Divides by 25.4 and multiplies by 100, treating Width as millimetres and giving the
            // hundredths of an inch PaperSize expects; for example 50 gives 196.85, truncated to
            // 196.
            int width = (int)(100m * cfg.PaperSetupData.Width / 25.4m);
            int height = (int)(100m * cfg.PaperSetupData.Height / 25.4m);
            PaperSize ps = new PaperSize("Custom Size 1", width, height);
            PageSettings pageSettings = _doc.DefaultPageSettings;
            pageSettings.PaperSize = ps;
            pageSettings.PrinterSettings.DefaultPageSettings.PaperSize = ps;
            // Landscape is set when Direction is "vertical", the value PrintSetup writes; any
            // other value gives portrait.
            pageSettings.Landscape = cfg.PaperSetupData.Direction == "vertical";
            pageSettings.PrinterSettings.DefaultPageSettings.Landscape = pageSettings.Landscape;
            pageSettings.Margins = new Margins(0, 0, 0, 0);
            _doc.Config = Config;
            _doc.Data = this.Data;
        }

        private void InitFace()
        {
            // The panel stays hidden while its old preview is disposed and the new one is added,
            // and is shown again at the end.
            bannerWork.Visible = false;
            if (this.innerBrowser != null) { this.innerBrowser.Dispose(); }
            bannerWork.Controls.Clear();
            PrintPreviewDialog newprintPreview = this.innerBrowser = new PrintPreviewDialog();
            newprintPreview.FormBorderStyle = FormBorderStyle.None;
            // A form must not be top-level before it can be added to another control's Controls.
            newprintPreview.TopLevel = false;
            newprintPreview.Visible = true;
            newprintPreview.Dock = DockStyle.Fill;
            bannerWork.Controls.Add(newprintPreview);
            //Find Control ToolStrip
            foreach (Control item in newprintPreview.Controls)
            {
                if (item is ToolStrip)
                {
                    this.toolbar = item as ToolStrip;
                    break;
                }
                // Mono builds the dialog with a ToolBar instead: its first button prints and its
                // Button child closes, and they are hidden the same way.
                if (item is ToolBar)
                {
                    (item as ToolBar).Buttons[0].Visible = false;
                    foreach (Control child in item.Controls)
                    {
                        if (child is Button)
                        {
                            child.Visible = false;
                        }
                    }
                }
            }

            if (toolbar != null)
            {
                toolbar.Items["printToolStripButton"].Visible = false;
                toolbar.Items["closeToolStripButton"].Visible = false;
            }
            bannerWork.Visible = true;
        }

        private void InitData()
        {

        }
        private System.Windows.Forms.Panel bannerWork;
        private System.ComponentModel.IContainer components;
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
            this.bannerWork = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // bannerWork
            // 
            this.bannerWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannerWork.Location = new System.Drawing.Point(0, 0);
            this.bannerWork.Name = "bannerWork";
            this.bannerWork.Size = new System.Drawing.Size(883, 637);
            this.bannerWork.TabIndex = 1;
            // 
            // PreviewBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bannerWork);
            this.Name = "PreviewBrowser";
            this.Size = new System.Drawing.Size(883, 637);
            this.ResumeLayout(false);

        }
    }


}
