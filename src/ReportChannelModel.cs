/*
 * Carries a channel report: the channel id, the reason text, and whether to leave and remove the
 * channel.
 */
namespace ELDELIA.Blazor.Components.Models
{
    public class ReportChannelModel
    {
        public long ChannelId { get; set; }

        public string Reason { get; set; } = string.Empty;

        public bool LeaveAndRemove { get; set; }
    }
}
