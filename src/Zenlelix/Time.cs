/*
 * Match clock as minute, second and injury minute; each reads as zero when omitted.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class Time
    {
        [JsonProperty("injuryMinute")]
        public int InjuryMinute { get; set; }

        [JsonProperty("minute")]
        public int Minute { get; set; }

        [JsonProperty("second")]
        public int Second { get; set; }
    }
}
