/*
 * Standings table for one group and round, with a status. Items defaults to an empty array, so a
 * missing list enumerates as empty.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class Standings
    {
        [JsonProperty("group")]
        public Group Group { get; set; }

        [JsonProperty("round")]
        public Round Round { get; set; }

        [JsonProperty("status")]
        public StandingsStatus Status { get; set; }

        [JsonProperty("items")]
        public IEnumerable<StandingsItem> Items { get; set; } = Array.Empty<StandingsItem>();
    }
}
