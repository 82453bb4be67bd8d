/*
 * Holds a sign-in outcome. ToString names the first flag that is set, checked in the order locked
 * out, not allowed, two-factor, succeeded, else Failed. IsNotAllowed starts true, so a new
 * instance reports NotAllowed.
 */
namespace ELDELIA.Blazor.Components.Models
{
    public class SignInResultModel
    {
        public bool IsLockedOut { get; set; }

        public bool IsNotAllowed { get; set; } = true;

        public bool RequiresTwoFactor { get; set; }

        public bool Succeeded { get; set; }

        public override string ToString()
        {
            return IsLockedOut ? "Lockedout" : IsNotAllowed ? "NotAllowed" : RequiresTwoFactor ? "RequiresTwoFactor" : Succeeded ? "Succeeded" : "Failed";
        }
    }
}
