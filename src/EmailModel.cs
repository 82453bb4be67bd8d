/*
 * Holds a single required email, capped at 100 characters and checked for address format after
 * spaces are removed; ForgotPasswordModel derives from it.
 */
using ELDELIA.Blazor.Components.Models.Resources;
using System.ComponentModel.DataAnnotations;

namespace ELDELIA.Blazor.Components.Models
{
    public class EmailModel
    {
        private string? _Email;

        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [StringLength(100, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [EmailAddress(ErrorMessageResourceName = "EmailAddress", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [Display(Name = "Email", ResourceType = typeof(EmailModelResx))]
        public string Email
        {
            get
            {
                return _Email!;
            }
            set
            {
                _Email = value?.Trim().Replace(" ", string.Empty) ?? string.Empty;
            }
        }
    }
}
