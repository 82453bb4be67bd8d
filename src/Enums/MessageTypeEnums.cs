namespace ELDELIA.Blazor.Components.Models.Enums;

/// <summary>
/// Determines available message type.
/// </summary>
public enum MessageTypeEnums
{
    /// <summary>
    /// Normal message (text).
    /// </summary>
    Message = 0,

    /// <summary>
    /// Private picture access request (text).
    /// </summary>
    PrivatePictureAccess = 1,

    /// <summary>
    /// Private picture access confirmation (store information that member app user confirmed private picture access request).
    /// </summary>
    PrivatePictureAccessConfirm = 2,
}
