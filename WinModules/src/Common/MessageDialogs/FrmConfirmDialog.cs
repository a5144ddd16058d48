/*
 * Turns the inherited prompt dialog into a two-button confirmation. The constructor finds the
 * table layout that holds the inherited cancel button and splits it into two equal columns,
 * collapsing the third. It then creates a confirm button that copies the cancel button's border,
 * focus colors, font and radius, and places it on the left. Clicking the confirm button closes the
 * dialog with OK.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WinControls.Default.Buttons;

namespace WinModules.Common.MessageDialogs
{
    /// <summary>
    /// 确认对话框：提示框加一个确定按钮；确定（Y/Enter）返回 OK，取消（N/Esc）返回 Cancel
    /// </summary>
    public class FrmConfirmDialog : FrmPromptDialog
    {
        public ButtonEx btnConfirm;

        public FrmConfirmDialog()
        {
            // The prompt's button row gets 确定 in its left half and 取消 in its right half.
            TableLayoutPanel buttons = (TableLayoutPanel)this.btnCancel.Parent;
            // The cast before this throws if btnCancel's parent is not a TableLayoutPanel, so the
            // prompt's designer layout must keep the button row as a table.
            buttons.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 50F);
            buttons.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 50F);
            // A zero-width absolute third column leaves the two 50% columns with the full row
            // width.
            buttons.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 0F);

            this.btnConfirm = new ButtonEx();
            this.btnConfirm.BorderColor = this.btnCancel.BorderColor;
            this.btnConfirm.Cursor = Cursors.Hand;
            this.btnConfirm.Dock = DockStyle.Fill;
            // Focus and hover share one look, borrowed from the cancel button's focus colors.
            this.btnConfirm.FocusBackColor = this.btnConfirm.MouseOverBackColor = this.btnCancel.FocusBackColor;
            this.btnConfirm.FocusBorderColor = this.btnConfirm.MouseOverBorderColor = this.btnCancel.FocusBorderColor;
            this.btnConfirm.FocusForeColor = this.btnConfirm.MouseOverForeColor = Color.White;
            this.btnConfirm.Font = this.btnCancel.Font;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = this.btnCancel.Radius;
            this.btnConfirm.TabIndex = 19;
            this.btnConfirm.Text = "确定Y";
            // A button's DialogResult closes a modal form with that result on click, so no Click
            // handler is needed.
            this.btnConfirm.DialogResult = DialogResult.OK;
            // Column 0, row 0 is the left half.
            buttons.Controls.Add(this.btnConfirm, 0, 0);

            this.btnCancel.Text = "取消N";
            this.Text = "系统提示";
        }
    }
}
