/*
 * Asks for a print copy count in a modal dialog. On load it moves up 30 pixels, sets the count to
 * 1 and focuses the numeric-only text box. Confirm returns OK and Cancel returns Cancel. Both
 * buttons share one click handler that picks the action by control Name. The caller then reads
 * Amount.
 */
using Microsoft.WinControls.Base;
using System;
using System.Windows.Forms;
using Microsoft.WinControls.Default.Buttons;
using Microsoft.WinControls.Default;

namespace WinModules.Common.OtherDialogs
{
    public partial class FrmSetPrintCount : FlatMaskBase
    {
        public FrmSetPrintCount()
        {
            InitializeComponent();
        }

        public int Amount
        {
            set
            {
                txtAmount.Text = value.ToString();
            }
            get
            {
                // Blank or whitespace-only text counts as 1 copy. Otherwise the text is parsed as
                // an integer, so "3" gives 3.
                if (!string.IsNullOrEmpty(txtAmount.Text.Trim()))
                {
                    return int.Parse(txtAmount.Text);
                }
                else
                {
                    return 1;
                }
            }
        }

        private void frm_load(object sender, EventArgs e)
        {
            InitFace();

            // The count is reset to 1 on every load, so any value set through Amount before
            // showing the dialog is overwritten.
            Amount = 1;

            txtAmount.Select();
        }

        private void buttons_click(object sender, EventArgs e)
        {
            switch ((sender as Button).Name)
            {
                case "btnConfirm":
                    {
                        // No range or emptiness check happens here; an empty box later reads as 1
                        // through Amount.
                        this.DialogResult = DialogResult.OK;
                        break;
                    }
                case "btnCancel":
                    {
                        this.DialogResult = DialogResult.Cancel;
                        break;
                    }
            }
        }

        private void InitFace()
        {
            this.Top -= 30;
        }
    }
}
