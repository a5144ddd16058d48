using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.WinControls;
using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Common;

namespace WinModules.Common.SelectDialogs.Base
{
    public partial class FrmSelectBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
namespace WinModules.Common.SelectDialogs.Base
{
    partial class FrmSelectBase
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.baseHeadPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseHeadPanel
            // 
            this.baseHeadPanel.Size = new System.Drawing.Size(560, 35);
            // 
            // baseBodyPanel
            // 
            this.baseBodyPanel.Size = new System.Drawing.Size(560, 325);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Location = new System.Drawing.Point(450, 0);
            // 
            // FrmSelectBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Name = "FrmSelectBase";
            this.Text = "FrmSelectBase";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSelectBase_KeyUp);
            this.baseHeadPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
