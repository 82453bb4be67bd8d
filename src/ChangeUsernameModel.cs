/*
 * Holds a new username for a change request and trims surrounding whitespace as it is set.
 */
using ELDELIA.Blazor.Components.Models.Resources;
using System.ComponentModel.DataAnnotations;

namespace ELDELIA.Blazor.Components.Models
{
    public class ChangeUsernameModel
    {
        private string? _Username;

        [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [StringLength(100, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(ValidationAttributeResx))]
        [Display(Name = "Username", ResourceType = typeof(ChangeUsernameModelResx))]
        public string? Username
        {
            get
            {
                return _Username;
            }
            set
            {
                // Trim removes only leading and trailing whitespace, so "  new name " is stored as
                // "new name" and the length check sees 8 characters; a null input stays null, so
                // Required reports it.
                _Username = value?.Trim() ?? value;
            }
        }
    }
}
