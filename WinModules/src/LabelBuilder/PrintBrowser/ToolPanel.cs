/*
 * Toolbar strip for the print window that forwards each button to the form's PrintSetup by the
 * clicked item's Name, then refreshes whether saving is allowed.
 */
using System.Windows.Forms;

namespace WinModules.LabelBuilder.PrintBrowser
{
    /// <summary>
    /// 打印窗口工具栏：选择、另存、保存打印设置
    /// </summary>
    public partial class ToolPanel : UserControl
    {
        private FrmMain frmMain;

        public ToolPanel(FrmMain _frmMain)
        {
            InitializeComponent();

            frmMain = _frmMain;
        }

        private void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "tbbSelectSetup":
                    frmMain.setup.SelectSetup();
                    break;
                case "tbbAddSetup":
                    frmMain.setup.Add();
                    break;
                case "tbbSaveSetup":
                    frmMain.setup.Save();
                    break;
                case "tbbExit":
                    // Setting DialogResult closes the form when it is shown modally.
                    frmMain.DialogResult = DialogResult.Cancel;
                    break;
            }

            // Runs after every click, so the save button follows IsEditing as it stands after the
            // action.
            SetEnabled();
        }

        /// <summary>
        /// 只有打开的设置有改动时才可保存
        /// </summary>
        public void SetEnabled()
        {
            // The toolbar is created before setup in InitFace, so this can run while setup is
            // still null.
            if (frmMain.setup == null)
            {
                return;
            }
            tbbSaveSetup.Enabled = frmMain.setup.IsEditing;
        }
    }
}
