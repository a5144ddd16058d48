// Stand-in for the maker's WinControls framework: SearchPanel, the panel holding a dialog's search box.
using System.Windows.Forms;

namespace Microsoft.WinControls.Composite.FileterPanel
{
    public class SearchPanel : Panel
    {
    }
}
