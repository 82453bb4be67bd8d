namespace ELDELIA.Blazor.Components.Models.Enums;

/// <summary>
/// Determines available channel chatroom user roles.
/// </summary>
public enum ChannelUserDataRoleEnums
{
    /// <summary>
    /// Standard user.
    /// </summary>
    Standard = 0,

    /// <summary>
    /// Administrator.
    /// </summary>
    Admin = 1,
}
