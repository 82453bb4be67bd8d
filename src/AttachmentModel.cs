/*
 * Describes an attachment serialized with one- or two-letter keys under both Newtonsoft.Json and
 * System.Text.Json, and builds a URL that identifies it only by its numeric id.
 */
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;

namespace ELDELIA.Blazor.Components.Models
{
    public class AttachmentModel
    {
        [JsonProperty("id")]
        [JsonPropertyName("id")]
        public long AttachmentId { get; set; }

        [JsonProperty("uid")]
        [JsonPropertyName("uid")]
        public Guid AttachmentUid { get; set; } = Guid.NewGuid();

        [JsonProperty("n")]
        [JsonPropertyName("n")]
        public string Name { get; set; } = string.Empty;

        [JsonProperty("t")]
        [JsonPropertyName("t")]
        public string Type { get; set; } = string.Empty;

        [JsonProperty("m")]
        [JsonPropertyName("m")]
        public string Metadata { get; set; } = string.Empty;

        /// <summary>
        /// Appends the query string to the given base, so a base of /file and an AttachmentId of 42
        /// give /file?id=42.
        /// </summary>
        public string GetUrl(string urlBase)
        {
            return urlBase + "?" + GetUrlParams();
        }

        public string GetUrlParams() { return $"id={AttachmentId}"; }
    }
}
