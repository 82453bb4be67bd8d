/*
 * Binds sign-in form input for validation. The username is trimmed as it is set, and RememberMe
 * defaults to true.
 */
using System.ComponentModel.DataAnnotations;
using ELDELIA.Blazor.Components.Models.Resources;

namespace ELDELIA.Blazor.Components.Models
{
    public class SignInModel
    {
        private string _Username;

        [Required(ErrorMessageResourceType = typeof(ValidationAttributeResx),ErrorMessageResourceName =nameof(ValidationAttributeResx.Required))]
        [StringLength(100, ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.StringLength))]
        [Display(Name = "Username", ResourceType = typeof(SignInModelResx))]
        public string Username
        {
            get => _Username;
            // Trimming happens before validation, so " bob " is stored as "bob"; a name of only
            // spaces becomes empty and fails Required, and null stays null.
            set => _Username = value?.Trim() ?? value;
        }

        /// <summary>
        /// Unlike in sign-up, the password here has no length rule, only Required.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.Required))]
        [DataType(DataType.Password)]
        [Display(Name = "Password", ResourceType = typeof(SignInModelResx))]
        public string Password { get; set; }

        [Display(Name = "RememberMe", ResourceType = typeof(SignInModelResx))]
        public bool RememberMe { get; set; } = true;
    }
}
