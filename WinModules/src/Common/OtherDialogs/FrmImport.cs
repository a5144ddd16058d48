/*
 * Lets the user pick a text file through a toolbar and then confirm or cancel. Result hands back
 * whatever the grid is bound to. On load, InitFace applies the grid style and calls SetEnabled, so
 * Confirm starts enabled only if the grid already has rows. Toolbar clicks are routed by item
 * name, and SetEnabled runs again after each click except an empty confirm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.WinControls;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Default;
using Microsoft.WinControls.Default.DataGrid;
using Microsoft.WinControls.Default.Algotithm;
using Microsoft.WinControls.Default.Toolbar;
using WinModules.Common.SelectDialogs.Base;

namespace WinModules.Common.OtherDialogs
{
    public partial class FrmImport : FrmSelectBase
    {
        #region 构造、析构、变量

        public FrmImport()
        {
            InitializeComponent();
            // Set only after InitializeComponent, because the toolbar field is null until the
            // designer code creates it.
            this.Toolbar = this.toolbar;
        }

        #endregion

        #region 重写方法

        public override Object Result
        {
            get
            {
                // Returns the same object the grid is bound to, so a caller reading it after an OK
                // result sees the grid's current data.
                return this.dg.DataSource;
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frm_load(object sender, EventArgs e)
        {
            this.InitFace();
        }

        private void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The cases match the Name strings set in the designer, so renaming an item makes its
            // click fall through to SetEnabled only.
            switch (e.ClickedItem.Name)
            {
                case "tbbSelect":
                    this.SelectFile();
                    break;
                case "tbbConfirm":
                    if (this.dg.Rows.Count == 0)
                    {
                        MessageBox.Show("没有数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Returning here also skips SetEnabled.
                        return;
                    }
                    // On a form shown with ShowDialog, setting DialogResult closes it.
                    this.DialogResult = DialogResult.OK;
                    break;
                case "tbbExit":
                    this.DialogResult = DialogResult.Cancel;
                    break;
            }

            this.SetEnabled();
        }

        public void SetEnabled()
        {
            // With 0 rows Confirm is disabled, and with 1 or more rows it is enabled.
            bool enabled = this.dg.Rows.Count > 0;
            this.toolbar.Items["tbbConfirm"].Enabled = enabled;
        }

        #endregion

        #region 私有方法

        //初始化界面
        private void InitFace()
        {
            this.SetGridStyle();
            this.SetEnabled();
            // Replaces the designer-set icon with the processed version of the same resource.
            this.Icon = GraphicsTool.GetTransparentBackgroundImage(Microsoft.WinModules.Properties.Resources.import);//图像的背景色
        }

        //设置网格样式
        private void SetGridStyle()
        {

        }

        /// <summary>
        /// 通过文件查询
        /// </summary>
        private void SelectFile()
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "文本文件(*.txt)|*.txt";

            if (of.ShowDialog() == DialogResult.OK)
            {
                //读取文本文件中的货号
                string[] allStrNo = Microsoft.Common.IO.ReadStrFromFile(of.FileName).Replace(" ", "").Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                string stock = "";
                foreach (string strNo in allStrNo)
                {
                    // ASCII and full-width separators both split fields, and empty fields are
                    // dropped, so "A001，red；3" gives ["A001","red","3"].
                    string[] strNos = strNo.Split(new char[] { ',', '，', '|', '｜', ';', '；', ' ', '　' }, StringSplitOptions.RemoveEmptyEntries);//支持逗号、竖线、分号、空格分隔
                    // A line holding only separators, such as ",,", yields no fields and is
                    // skipped.
                    if (strNos.Length <= 0) { continue; }
                    // Only the first field, the item code, is kept, with quote marks and the
                    // full-width backslash stripped.
                    string barCode= strNos[0].Replace("'", "").Replace("\"", "").Replace("'", "")
                        .Replace("＇", "").Replace("＼", "").Replace("’", "");
                    if (stock == "") { stock += barCode; }
                    else { stock += "," + barCode; }
                }
            }
        }

        #endregion
    }
}
