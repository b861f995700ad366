/*
 * Holds one per-match average record read from JSON: five string fields plus a nested
 * FieldPosition, each bound to its camel-case key by JsonProperty.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class AveragePerMatch : BaseZenlelixObject
    {

        [JsonProperty("allPlayers")]
        public string AllPlayers { get; set; }
        [JsonProperty("allTeams")]
        public string AllTeams { get; set; }
        [JsonProperty("averageFieldPosition")]
        public FieldPosition AverageFieldPosition { get; set; }
        [JsonProperty("player")]
        public string Player { get; set; }
        [JsonProperty("playersSamePosition")]
        public string PlayersSamePosition { get; set; }
        [JsonProperty("team")]
        public string Team { get; set; }

    }

}
