/*
 * Home and away scores as non-nullable ints, so missing values read as zero.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class TeamsScore
    {
        [JsonProperty("away")]
        public int Away { get; set; }
        [JsonProperty("home")]
        public int Home { get; set; }
    }
}
