/*
 * Represents one user's membership in a channel, serialized with short keys, along with a role,
 * unread state and left or banned flags.
 */
using ELDELIA.Blazor.Components.Models.Enums;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace ELDELIA.Blazor.Components.Models
{
    public class ChannelUserDataModel
    {
        [JsonProperty("id")]
        [JsonPropertyName("id")]
        public long ChannelUserDataId { get; set; }

        [JsonProperty("u")]
        [JsonPropertyName("u")]
        public UserModel? User { get; set; }

        [JsonProperty("n")]
        [JsonPropertyName("n")]
        public string Username { get; set; } = string.Empty;

        [JsonProperty("r")]
        [JsonPropertyName("r")]
        public ChannelUserDataRoleEnums Role { get; set; }

        /// <summary>
        /// Unread starts true on a new instance, and when the "un" key is missing from JSON,
        /// deserialization keeps that default.
        /// </summary>
        [JsonProperty("un")]
        [JsonPropertyName("un")]
        public bool Unread { get; set; } = true;

        /// <summary>
        /// Writing is ignored by both serializers, so it never appears in JSON and is false on any
        /// deserialized instance.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public bool Writing { get; set; }

        [JsonProperty("t")]
        [JsonPropertyName("t")]
        public int UnreadTotal { get; set; }

        [JsonProperty("l")]
        [JsonPropertyName("l")]
        public bool Left { get; set; }

        [JsonProperty("b")]
        [JsonPropertyName("b")]
        public bool Banned { get; set; }

        /// <summary>
        /// Delegates to the linked UserModel and does nothing when User is null.
        /// </summary>
        public void ClearUserActivity()
        {
            User?.ClearUserActivity();
        }
    }
}
