/*
 * Base form for selection dialogs: it holds the request and option data, the import-source proxy
 * and the block style that derived dialogs read, and exposes a virtual Result for them to
 * override. Releasing Escape sets DialogResult to Cancel, which closes the form when it is shown
 * modally.
 */
using System.Windows.Forms;

using Microsoft.WinControls;
using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Common;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;

using WinModules.Common.AssistTool;

namespace WinModules.Common.SelectDialogs.Base
{
    public partial class FrmSelectBase : FlatDefaultBase
    {
        /// <summary>
        /// Starts as an empty BlockConfig, so StructBlockStyle is non-null unless it is set to
        /// null.
        /// </summary>
        BlockConfig m_layoutBlockStyle = new BlockConfig();

        public FrmSelectBase()
        {
            InitializeComponent();
        }

        public ToolStrip Toolbar { get; set; }

        public BlockConfig StructBlockStyle
        {
            get { return m_layoutBlockStyle; }
            set { m_layoutBlockStyle = value; }
        }

        public object RequestData { get; set; }

        public object OptionData { get; set; }

        public ImportSourceProxyBase Proxy { get; set; }

        public virtual object Result { get; set; }

        private void FrmSelectBase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
