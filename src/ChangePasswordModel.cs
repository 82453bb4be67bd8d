/*
 * Defines the password-change form, validated through data annotations whose error messages and
 * display names come from resource classes.
 */
using ELDELIA.Blazor.Components.Models.Resources;
using System.ComponentModel.DataAnnotations;

namespace ELDELIA.Blazor.Components.Models
{
    public class ChangePasswordModel
    {
        /// <summary>
        /// The current password has only a 30-character maximum, while the new password and its
        /// confirmation also need at least 6 characters.
        /// </summary>
        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [StringLength(30, ErrorMessageResourceName = "StringLengthMinMax", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [DataType(DataType.Password)]
        [Display(Name = "CurrentPassword", ResourceType = typeof(ChangePasswordModelResx))]
        public string? CurrentPassword { get; set; }

        /// <summary>
        /// Password and PasswordConfirm are virtual, so a derived model may override them.
        /// </summary>
        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [StringLength(30, MinimumLength = 6, ErrorMessageResourceName = "StringLengthMinMax", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [DataType(DataType.Password)]
        [Display(Name = "Password", ResourceType = typeof(ChangePasswordModelResx))]
        public virtual string? Password { get; set; }

        /// <summary>
        /// Compare checks this value against Password, so a confirmation that differs fails
        /// validation even when both meet the 6 to 30 length rule.
        /// </summary>
        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [StringLength(30, MinimumLength = 6, ErrorMessageResourceName = "StringLengthMinMax", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [Compare("Password", ErrorMessageResourceName = "Compare", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [DataType(DataType.Password)]
        [Display(Name = "PasswordConfirm", ResourceType = typeof(ChangePasswordModelResx))]
        public virtual string? PasswordConfirm { get; set; }
    }
}
