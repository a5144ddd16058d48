// Stand-in for the maker's WinControls framework: the appearance and layout enums of the UI controls.
namespace Microsoft.WinControls
{
    /// <summary>
    /// Direction of a LineSpeator; the designer files name the horizontal line three ways.
    /// </summary>
    public enum SplitLineDirection
    {
        Horizontal = 0,
        Horiz = 0,
        水平 = 0
    }

    public enum SplitShadowType
    {
        None
    }
}

namespace Microsoft.WinControls.Common
{
    public enum ArrowDockStyle
    {
        None = 0,
        Top
    }

    public enum FormHorizontalAlign
    {
        Center
    }

    public enum FormVerticalAlign
    {
        Top
    }

    public enum MarkSignType
    {
        Default,
        Plus,
        Line,
        Circle,
        Rectangle
    }
}

namespace Microsoft.WinControls.Base
{
    /// <summary>
    /// Where UIAssistor.ShowMaskDialog places a dialog over its owner.
    /// </summary>
    public enum PanelDockStyle
    {
        None,
        Center,
        Full,
        Fill,
        Bottom
    }

    public enum CollapseIconType
    {
        None
    }

    public enum CollapseIconPosition
    {
        Right
    }

    public enum BlockTitleIconType
    {
        None
    }
}

namespace Microsoft.WinControls.Default
{
    public enum CustomBorderStyle
    {
        Normal = 0,
        None = 1,
        FixedSingle,
        Fixed3D
    }

    public enum ShadowDirection
    {
        None = 0
    }

    public enum CloseButtonStyle
    {
        CloseOnly = 1
    }

    public enum ArrowStyle
    {
        Default
    }
}

namespace Microsoft.WinControls.Default.DropDownIcon
{
    public enum SelectButtonStyle
    {
        Standrds,
        Search
    }
}

namespace Microsoft.WinControls.Default.SelectControl
{
    public enum DialogPresentPosition
    {
        Bottom
    }

    public enum SearchDialogPresentMode
    {
        Popup
    }
}

namespace Microsoft.WinControls.Default.FlashPanel
{
    public enum FlashMessageIconType
    {
        Error
    }
}
