/*
 * Defines the two forgot-password steps. The request step inherits the email validation of
 * EmailModel, and the reset step carries an email, a token and the members it inherits from
 * PasswordModel.
 */
using ELDELIA.Blazor.Components.Models.Resources;
using System.ComponentModel.DataAnnotations;

namespace ELDELIA.Blazor.Components.Models
{
    public class ForgotPasswordModel : EmailModel
    {
        [Display(Name = "RecaptchaToken", ResourceType = typeof(ForgotPasswordModelResx))]
        public string? RecaptchaToken { get; set; }
    }

    public class ForgotPasswordResetModel : PasswordModel
    {
        private string? _Email;

        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [Display(Name = "Email", ResourceType = typeof(ForgotPasswordResetModelResx))]
        public string Email
        {
            get
            {
                return _Email!;
            }
            set
            {
                // Normalizes the same way as EmailModel, removing all spaces and mapping null to
                // an empty string, but here only Required applies, with no length or format check.
                _Email = value?.Trim().Replace(" ", string.Empty) ?? string.Empty;
            }
        }

        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [Display(Name = "Token", ResourceType = typeof(ForgotPasswordResetModelResx))]
        public string? Token { get; set; }
    }
}
