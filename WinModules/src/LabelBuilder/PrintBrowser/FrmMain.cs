/*
 * Hosts the print window. Load builds a toolbar across the top, then a preview browser and a print
 * setup panel docked left inside the work area. Shown then either selects the template card
 * matching PreviewLabelId or asks the setup to initialize its paper. The toolbar and setup receive
 * this form so they can reach each other through its public fields, which stay null until Load has
 * run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Designers.CacheDao.Label;
using WinModules.LabelBuilder.LabelManage;

namespace WinModules.LabelBuilder.PrintBrowser
{
    /// <summary>
    /// 打印窗口：左边打印设置，右边预览
    /// </summary>
    public partial class FrmMain : FlatDefaultBase
    {
        /// <summary>
        /// 创建打印窗口
        /// </summary>
        /// <param name="_labelType">标签类型：0 条码，1 标价签，-1 不限</param>
        public FrmMain(int _labelType)
        {
            InitializeComponent();

            LabelType = _labelType;
        }

        #region 属性成员

        /// <summary>
        /// 标签类型
        /// </summary>
        public int LabelType { get; set; }

        /// <summary>
        /// 标签数据代理
        /// </summary>
        public LabelProxyBase LabelProxy { get; set; }

        /// <summary>
        /// 要打印的商品
        /// </summary>
        public object PrintList { get; set; }

        /// <summary>
        /// 预览的标签（大于0时只预览这一个标签）
        /// </summary>
        public long PreviewLabelId { get; set; }

        /// <summary>
        /// 可选的标签，为空时从数据库读取
        /// </summary>
        public List<LabelData> DataList { get; set; }

        /// <summary>
        /// These are created in InitFace during Load, so code running before Load must not rely on
        /// them.
        /// </summary>
        public ToolPanel toolpanel;
        public PrintSetup setup;
        public PreviewBrowser browser;

        #endregion

        #region 事件响应

        private void frm_load(object sender, EventArgs e)
        {
            InitFace();
        }

        /// <summary>
        /// A template preview starts on its template; otherwise the preview is generated for the
        /// current setup until the user picks a template.
        /// </summary>
        private void frm_shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so setup already exists here. A PreviewLabelId of 0 or less
            // skips the search.
            LabelModelControl card = PreviewLabelId > 0 ? FindCard(setup, PreviewLabelId) : null;
            if (card != null)
            {
                // Clicking the found card programmatically goes through the card's own select
                // handling instead of InitPaper.
                card.Select_Click(card, EventArgs.Empty);
                return;
            }
            setup.InitPaper();
        }

        /// <summary>
        /// 查找标签模板卡片
        /// </summary>
        private static LabelModelControl FindCard(Control _parent, long _labelId)
        {
            // Depth-first search over all nested controls: the first card with a matching LabelId
            // wins, and null comes back when none match.
            foreach (Control control in _parent.Controls)
            {
                LabelModelControl card = control as LabelModelControl;
                if (card != null && card.LabelId == _labelId)
                {
                    return card;
                }
                card = FindCard(control, _labelId);
                if (card != null)
                {
                    return card;
                }
            }
            return null;
        }

        #endregion

        private void InitFace()
        {
            SuspendLayout();

            toolpanel = new ToolPanel(this);
            toolpanel.Dock = DockStyle.Fill;
            bannerTop.Controls.Add(toolpanel);

            browser = new PreviewBrowser();
            browser.Dock = DockStyle.Fill;
            bannerWork.Controls.Add(browser);

            // Added after the browser so it sits lower in the z-order and is docked first, and the
            // Fill-docked browser then takes the width left beside it.
            setup = new PrintSetup(this);
            setup.Dock = DockStyle.Left;
            bannerWork.Controls.Add(setup);

            ResumeLayout();
        }
    }
}
