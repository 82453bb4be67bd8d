/*
 * Carries a user report: the user id, the reason, whether to block, and a flag that disables the
 * block choice.
 */
namespace ELDELIA.Blazor.Components.Models
{
    public class ReportUserModel
    {
        public long UserId { get; set; }

        public string Reason { get; set; } = string.Empty;

        public bool Block { get; set; }

        public bool BlockDisabled { get; set; }
    }
}
