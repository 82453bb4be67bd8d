/*
 * Holds an address picked from place autocomplete; the coordinates stay null when none are known.
 */
namespace ELDELIA.Blazor.Components.Models
{
    public class PlaceAutocompleteValue
    {
        public string FormattedAddress { get; set; } = string.Empty;

        public double? Lat { get; set; }

        public double? Lng { get; set; }
    }
}
