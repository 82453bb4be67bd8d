/*
 * Holds one user's delivery state for a message, serialized with short keys for both JSON
 * libraries. MessageModel reads these records to find the sender, set IsFromMe, and derive its
 * DateReceived and DateRead.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace ELDELIA.Blazor.Components.Models
{
    public class MessageUserDataModel
    {
        [JsonProperty("id")]
        [JsonPropertyName("id")]
        public long MessageUserDataId { get; set; }

        [JsonProperty("u")]
        [JsonPropertyName("u")]
        public long? UserId { get; set; }

        [JsonProperty("re")]
        [JsonPropertyName("re")]
        public DateTime? DateReceived { get; set; }

        [JsonProperty("r")]
        [JsonPropertyName("r")]
        public DateTime? DateRead { get; set; }

        [JsonProperty("d")]
        [JsonPropertyName("d")]
        public bool Deleted { get; set; }

        /// <summary>
        /// Marks the sender's record; MessageModel's SingleOrDefault lookups throw if more than one
        /// record per message sets this.
        /// </summary>
        [JsonProperty("s")]
        [JsonPropertyName("s")]
        public bool Sender { get; set; }

        [JsonProperty("n")]
        [JsonPropertyName("n")]
        public string Username { get; set; } = string.Empty;
    }
}
