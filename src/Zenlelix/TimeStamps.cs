/*
 * Holds the UTC timestamp as a raw, unparsed string.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class TimeStamps
    {
        [JsonProperty("dateTimeUtc")]
        public string DateTimeUtc { get; set; }
    }
}
