/*
 * Links one player to one team, carrying both the nested Player and Team objects and their id
 * strings.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class TeamPlayer : BaseZenlelixObject
    {

        [JsonProperty("player")]
        public Player Player { get; set; }
        [JsonProperty("playerId")]
        public string PlayerId { get; set; }
        [JsonProperty("team")]
        public Team Team { get; set; }
        [JsonProperty("teamId")]
        public string TeamId { get; set; }
    }

}
