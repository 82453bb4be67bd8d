/*
 * Defines the contact form with name, email and message fields, each length-capped, plus an email
 * format check and an unvalidated RecaptchaToken; error messages come from resource classes.
 */
using ELDELIA.Blazor.Components.Models.Resources;
using System.ComponentModel.DataAnnotations;

namespace ELDELIA.Blazor.Components.Models
{
    public class ContactModel
    {
        private string? _Email;

        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [StringLength(200, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [Display(Name = "Name", ResourceType = typeof(ContactModelResx))]
        public string? Name { get; set; }

        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [StringLength(100, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [EmailAddress(ErrorMessageResourceName = "EmailAddress", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [Display(Name = "Email", ResourceType = typeof(ContactModelResx))]
        public string? Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value?.Trim().Replace(" ", string.Empty) ?? value;
            }
        }

        /// <summary>
        /// Message allows up to 100000 characters, far more than the 200 for Name or the 100 for
        /// Email.
        /// </summary>
        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [StringLength(100000, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [DataType(DataType.MultilineText)]
        [Display(Name = "Message", ResourceType = typeof(ContactModelResx))]
        public string? Message { get; set; }

        /// <summary>
        /// RecaptchaToken has only a display name, so annotation validation accepts it when it is
        /// null or empty.
        /// </summary>
        [Display(Name = "RecaptchaToken", ResourceType = typeof(ContactModelResx))]
        public string? RecaptchaToken { get; set; }
    }
}
