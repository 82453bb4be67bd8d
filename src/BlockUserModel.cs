/*
 * Carries a request to block a user, optionally reporting them with a reason.
 */
namespace ELDELIA.Blazor.Components.Models
{
    public class BlockUserModel
    {
        public long UserId { get; set; }
        public bool Report { get; set; }
        public string ReportReason { get; set; } = string.Empty;
    }
}
