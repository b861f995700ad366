/*
 * Pairs a round with its participating teams, and Teams defaults to an empty array when the key is
 * missing.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class RoundParticipants
    {
        [JsonProperty("round")]
        public Round Round { get; set; }
        [JsonProperty("teams")]
        public IEnumerable<Team> Teams { get; set; } = Array.Empty<Team>();

    }
}
