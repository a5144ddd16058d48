using System.Windows.Forms;
using WinModules.Common.MessageDialogs;

namespace WinModules.Common.OtherDialogs
{
    /// <summary>
    /// 关闭窗口前的确认：确定返回 OK，取消返回 Cancel
    /// </summary>
    public class FrmCloseTips : FrmConfirmDialog
    {
        public FrmCloseTips()
        {
            this.Prompt = "确定要关闭窗口吗？";
            this.Note = "";
            // Shown without an owner, so it is centred on the screen.
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
