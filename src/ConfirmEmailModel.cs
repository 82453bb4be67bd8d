/*
 * Holds the user id, email and token used to confirm an email address.
 */
using ELDELIA.Blazor.Components.Models.Resources;
using System.ComponentModel.DataAnnotations;

namespace ELDELIA.Blazor.Components.Models
{
    public class ConfirmEmailModel
    {
        private string? _Email;

        public long UserId { get; set; } = 0;

        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [Display(Name = "Email", ResourceType = typeof(ConfirmEmailModelResx))]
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

        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [Display(Name = "Token", ResourceType = typeof(ConfirmEmailModelResx))]
        public string? Token { get; set; }
    }
}
