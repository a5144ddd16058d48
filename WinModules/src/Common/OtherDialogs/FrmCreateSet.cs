/*
 * Asks for a single name in a modal dialog. Loading the dialog moves it up 30 pixels and focuses
 * the text box. Confirm checks the trimmed text: if blank, it shows a hidden warning and the
 * dialog stays open; otherwise it returns OK. Cancel returns Cancel. Both buttons share one click
 * handler that picks the action by control Name. Result reads and writes the trimmed text.
 */
using Microsoft.WinControls.Base;
using System;
using System.Windows.Forms;
using Microsoft.WinControls.Default.Buttons;
using Microsoft.WinControls.Default;

namespace WinModules.Common.OtherDialogs
{
    public partial class FrmCreateSet : FlatMaskBase
    {
        public FrmCreateSet()
        {
            InitializeComponent();
        }

        public string Result
        {
            set
            {
                // Surrounding spaces are dropped before display, so " abc " shows as "abc".
                txtInput.Text = value.ToString().Trim();
            }
            get
            {
                return txtInput.Text.Trim();
            }
        }

        private void frm_load(object sender, EventArgs e)
        {
            this.InitFace();
            txtInput.Select();
        }

        private void buttons_click(object sender, EventArgs e)
        {
            switch ((sender as Button).Name)
            {
                case "btnConfirm":
                    {
                        //检查商品集是否为空；
                        if (txtInput.Text.Trim() == "")
                        {
                            // Returning here leaves DialogResult unset, so the dialog stays open.
                            // Nothing in this class hides the warning again.
                            lblRequire.Visible = true;
                            return;
                        }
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
            // Moves the form up 30 pixels from its position when loading.
            this.Top -= 30;
        }
    }
}
