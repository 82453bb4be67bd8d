/*
 * Binds sign-up form input for validation. The email and username are normalized in their setters,
 * and the terms box must be ticked.
 */
using System.ComponentModel.DataAnnotations;
using ELDELIA.Blazor.Components.Models.Attributes;
using ELDELIA.Blazor.Components.Models.Resources;

namespace ELDELIA.Blazor.Components.Models
{
    public class SignUpModel
    {
        /// <summary>
        /// Both fields stay null until set, and Required then reports them as missing.
        /// </summary>
        private string _Email;
        private string _Username;

        [Required(ErrorMessageResourceType = typeof(ValidationAttributeResx),ErrorMessageResourceName =nameof(ValidationAttributeResx.Required))]
        [StringLength(100, ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.StringLength))]
        [EmailAddress(ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.EmailAddress))]
        [Display(Name = "Email", ResourceType = typeof(SignUpModelResx))]
        public string Email
        {
            get => _Email;
            set => _Email = value?.Trim().Replace(" ", string.Empty) ?? value;
        }

        [Required(ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.Required))]
        [StringLength(100, ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.StringLength))]
        [Display(Name = "Username", ResourceType = typeof(SignUpModelResx))]
        public string Username
        {
            get => _Username;
            // Only leading and trailing whitespace is trimmed; spaces inside a username are kept.
            set => _Username = value?.Trim() ?? value;
        }

        /// <summary>
        /// Same 6 to 30 character rule as PasswordModel, but this form has no confirmation field.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.Required))]
        [StringLength(30, MinimumLength = 6, ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.StringLengthMinMax))]
        [DataType(DataType.Password)]
        [Display(Name = "Password", ResourceType = typeof(SignUpModelResx))]
        public string Password { get; set; }

        /// <summary>
        /// Required alone would accept false, since a bool is never null; this box is checked by
        /// RequiredCheckbox with the Terms message instead.
        /// </summary>
        [Display(Name = "Terms", ResourceType = typeof(SignUpModelResx))]
        [RequiredCheckbox(ErrorMessageResourceType = typeof(ValidationAttributeResx), ErrorMessageResourceName = nameof(ValidationAttributeResx.Terms))]
        public bool Terms { get; set; }
    }
}
