/*
 * Match state payload: the state itself plus player, staff and team lists. Each list defaults to
 * an empty array, so a missing JSON key still leaves it non-null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class B2bMatchStateData
    {
        [JsonProperty("matchStateData")]
        public MatchStateData MatchStateData { get; set; }

        [JsonProperty("players")]
        public IEnumerable<Player> Players { get; set; } = Array.Empty<Player>();

        [JsonProperty("staff")]
        public IEnumerable<Person> Staff { get; set; } = Array.Empty<Person>();

        [JsonProperty("teams")]
        public IEnumerable<Team> Teams { get; set; } = Array.Empty<Team>();
    }
}
