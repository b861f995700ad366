/*
 * Holds a matchday's translated long and short names as string maps, each starting empty so that a
 * missing key yields an empty map rather than null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class MatchdayTranslations
    {
        [JsonProperty("longName")]
        public IDictionary<string, string> LongName { get; set; } = new Dictionary<string, string>();
        [JsonProperty("name")]
        public IDictionary<string, string> Name { get; set; } = new Dictionary<string, string>();
    }
}
