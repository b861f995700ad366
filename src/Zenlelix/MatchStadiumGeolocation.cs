/*
 * Holds a stadium's latitude and longitude as doubles, and a missing key leaves 0.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class MatchStadiumGeolocation : BaseZenlelixObject
    {

        [JsonProperty("latitude")]
        public double Latitude { get; set; }
        [JsonProperty("longitude")]
        public double Longitude { get; set; }
    }
}
