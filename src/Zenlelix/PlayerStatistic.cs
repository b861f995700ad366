/*
 * Ties a list of statistics to one player and one team, carrying both the nested objects and their
 * id strings. Statistics defaults to an empty array when the key is missing.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class PlayerStatistic : BaseZenlelixObject
    {

        [JsonProperty("player")]
        public Player Player { get; set; }
        [JsonProperty("playerId")]
        public string PlayerId { get; set; }
        [JsonProperty("team")]
        public Team Team { get; set; }
        [JsonProperty("teamId")]
        public string TeamId { get; set; }
        [JsonProperty("statistics")]
        public IEnumerable<Statistic> Statistics { get; set; } = Array.Empty<Statistic>();
    }

}
