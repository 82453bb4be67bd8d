namespace ELDELIA.Blazor.Components.Models.Enums;

/// <summary>
/// Determines available scroll behavior types.
/// </summary>
public enum ScrollBehaviorTypeEnums
{
    /// <summary>
    /// Instant.
    /// </summary>
    Instant = 0,

    /// <summary>
    /// Smooth.
    /// </summary>
    Smooth = 1,
}
