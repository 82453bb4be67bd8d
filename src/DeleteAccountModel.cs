/*
 * Holds an account-deletion request with a confirmation flag and a required reason of up to 10000
 * characters.
 */
using ELDELIA.Blazor.Components.Models.Resources;
using System.ComponentModel.DataAnnotations;

namespace ELDELIA.Blazor.Components.Models
{
    public class DeleteAccountModel
    {
        /// <summary>
        /// Confirm has no validation attribute, so a false value still passes annotation
        /// validation.
        /// </summary>
        [Display(Name = "Confirm", ResourceType = typeof(DeleteAccountModelResx))]
        public bool Confirm { get; set; }

        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [StringLength(10000, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [DataType(DataType.MultilineText)]
        [Display(Name = "Reason", ResourceType = typeof(DeleteAccountModelResx))]
        public string? Reason { get; set; }
    }
}
