/*
 * Binds a new password and its confirmation for form validation, with error messages and display
 * names taken from resource classes.
 */
using System.ComponentModel.DataAnnotations;
using ELDELIA.Blazor.Components.Models.Resources;

namespace ELDELIA.Blazor.Components.Models
{
    public class PasswordModel
    {
        /// <summary>
        /// Accepts 6 to 30 characters; shorter or longer input gets the StringLengthMinMax resource
        /// message.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.Required))]
        [StringLength(30, MinimumLength = 6, ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.StringLengthMinMax))]
        [DataType(DataType.Password)]
        [Display(Name = "Password", ResourceType = typeof(PasswordModelResx))]
        public string Password { get; set; }

        /// <summary>
        /// Compare fails unless this value equals Password exactly, so a confirmation that meets
        /// the length rules can still be rejected.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.Required))]
        [StringLength(30, MinimumLength = 6, ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.StringLengthMinMax))]
        [Compare(nameof(Password), ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.Compare))]
        [DataType(DataType.Password)]
        [Display(Name = "PasswordConfirm", ResourceType = typeof(PasswordModelResx))]
        public string PasswordConfirm { get; set; }
    }
}
