/*
 * Holds separate winners for the single match and for the aggregate result.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class WinnerWrapper
    {
        [JsonProperty("aggregate")]
        public Winner Aggregate { get; set; }
        [JsonProperty("match")]
        public Winner Match { get; set; }
    }
}
