/*
 * Holds one key/value metadata entry of a channel. Both Newtonsoft.Json and System.Text.Json write
 * it as "k" and "v". Because it is a record, two entries are equal when Key and Value both match,
 * and Value may be null.
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace ELDELIA.Blazor.Components.Models
{
    /// <summary>
    /// Represents Metadata Entry of Channel
    /// </summary>
    public record ChannelMetadataModel
    {
        private string _Key;
        private string _Value;

        [JsonProperty("k")]
        [JsonPropertyName("k")]
        public string Key
        {
            get
            {
                return _Key;
            }

            set
            {
                _Key = value;
            }
        }

        [JsonProperty("v")]
        [JsonPropertyName("v")]
        public string? Value
        {
            get
            {
                return _Value;
            }

            set
            {
                _Value = value;
            }
        }
    }
}
