/*
 * A participant known only by team and person type, with no id.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class UnknownActor
    {
        [JsonProperty("team")]
        public Team Team { get; set; }

        [JsonProperty("type")]
        public PersonType Type { get; set; }
    }
}
