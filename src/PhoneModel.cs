/*
 * Binds a phone number and a token for validation with localized messages; both are required, and
 * only the number is checked for phone format.
 */
using System.ComponentModel.DataAnnotations;
using ELDELIA.Blazor.Components.Models.Resources;

namespace ELDELIA.Blazor.Components.Models
{
    public class PhoneModel
    {
        [Required(ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.Required))]
        [Phone(ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.Phone))]
        [Display(Name = "PhoneNumber", ResourceType = typeof(PhoneModelResx))]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Token only has to be present; no length or format rule applies to it.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.Required))]
        [Display(Name = "Token", ResourceType = typeof(PhoneModelResx))]
        public string Token { get; set; }
    }
}
