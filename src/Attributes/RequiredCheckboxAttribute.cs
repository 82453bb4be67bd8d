using System.ComponentModel.DataAnnotations;

namespace ELDELIA.Blazor.Components.Models.Attributes
{
    /// <summary>
    /// Valid only when the checkbox is ticked, that is when the value is the bool true.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public class RequiredCheckboxAttribute : ValidationAttribute
    {
        public override bool IsValid(object? value)
        {
            return value is true;
        }
    }
}
