/*
 * Holds one key/value metadata entry of a message, written as "k" and "v" by both JSON libraries.
 * Because it is a record, entries are equal when Key and Value match, and Value may be null.
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace ELDELIA.Blazor.Components.Models
{
    /// <summary>
    /// Represents Metadata Entry of A Message
    /// </summary>
    public record MessageMetadataModel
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
