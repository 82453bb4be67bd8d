using System.ComponentModel.DataAnnotations;

namespace ELDELIA.Blazor.Components.Models.Enums;

/// <summary>
/// User sex.
/// </summary>
public enum SexEnums
{
    /// <summary>
    /// Male.
    /// </summary>
    [Display(Name = "MaleName", Description = "MaleDescription", ShortName = "MaleShortName", ResourceType = typeof(Resources.SexEnumsResx))]
    Male = 1,

    /// <summary>
    /// Female.
    /// </summary>
    [Display(Name = "FemaleName", Description = "FemaleDescription", ShortName = "FemaleShortName", ResourceType = typeof(Resources.SexEnumsResx))]
    Female = 2,

    /// <summary>
    /// Couple.
    /// </summary>
    [Display(Name = "CoupleName", Description = "CoupleDescription", ShortName = "CoupleShortName", ResourceType = typeof(Resources.SexEnumsResx))]
    Couple = 3,

    /// <summary>
    /// Other.
    /// </summary>
    [Display(Name = "OtherName", Description = "OtherDescription", ShortName = "OtherShortName", ResourceType = typeof(Resources.SexEnumsResx))]
    Other = 4,
}
