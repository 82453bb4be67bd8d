/*
 * Describes a stored picture and builds the query string used to request it from a given URL base.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace ELDELIA.Blazor.Components.Models
{
    public class PictureModel
    {
        [JsonProperty("id")]
        [JsonPropertyName("id")]
        public long PictureId { get; set; }

        [JsonProperty("p")]
        [JsonPropertyName("p")]
        public long PostId { get; set; }

        [JsonProperty("l")]
        [JsonPropertyName("l")]
        public DateTime LastUpdate { get; set; } = DateTime.UtcNow;

        [JsonProperty("pr")]
        [JsonPropertyName("pr")]
        public bool Private { get; set; }

        [JsonProperty("s")]
        [JsonPropertyName("s")]
        public bool? Status { get; set; }

        [JsonProperty("w")]
        [JsonPropertyName("w")]
        public int Width { get; set; }

        [JsonProperty("h")]
        [JsonPropertyName("h")]
        public int Height { get; set; }

        public string GetUrl(string urlBase, bool sm, long? cache)
        {
            // The parameters are appended after a question mark, so urlBase is expected to carry
            // no query string of its own.
            return urlBase + "?" + GetUrlParams(sm, cache);
        }

        public string GetUrlParams(bool sm, long? cache)
        {
            // For PictureId 5, sm true and cache null this gives id=5&sm=True&t=<ticks>&c=0. The
            // ticks change with LastUpdate, so an updated picture gets a new URL.
            return $"id={PictureId}&sm={sm}&t={LastUpdate.Ticks}&c={cache.GetValueOrDefault()}";
        }
    }
}
