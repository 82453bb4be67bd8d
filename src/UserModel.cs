/*
 * Holds a user's id and status under the short JSON keys id and s for both JSON libraries;
 * ClearUserActivity resets status to Offline.
 */
using ELDELIA.Blazor.Components.Models.Enums;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace ELDELIA.Blazor.Components.Models
{
    public class UserModel
    {
        [JsonProperty("id")]
        [JsonPropertyName("id")]
        public long UserId { get; set; }

        [JsonProperty("s")]
        [JsonPropertyName("s")]
        public UserStatusEnums Status { get; set; }

        public void ClearUserActivity()
        {
            Status = UserStatusEnums.Offline;
        }
    }
}
