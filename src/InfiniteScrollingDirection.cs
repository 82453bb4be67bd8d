namespace ELDELIA.Blazor.Components.Models;

/// <summary>
/// Defines available scrolling direction.
/// </summary>
public enum InfiniteScrollingDirection
{
    /// <summary>
    /// Data are loaded from top to bottom.
    /// This option is typically used for feed scrolling.
    /// Best used for scrolling of growing list where new items are inserted at the end of the list.
    /// </summary>
    TopToBottom,

    /// <summary>
    /// Data are loaded from bottom to top.
    /// This option is typically used for chat messaging.
    /// </summary>
    BottomToTop,
}
