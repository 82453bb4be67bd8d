namespace ELDELIA.Blazor.Components.Models.Enums;

/// <summary>
/// Defines available user status.
/// </summary>
public enum UserStatusEnums
{
    /// <summary>
    /// User is offline.
    /// </summary>
    Offline,

    /// <summary>
    /// User is online.
    /// </summary>
    Online,

    /// <summary>
    /// User is online but away for keyboard.
    /// </summary>
    Absent,
}
