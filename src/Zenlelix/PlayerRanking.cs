/*
 * Pairs a ranking name with its player statistics, with Rankings defaulting to an empty array when
 * the key is missing.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class PlayerRanking : BaseZenlelixObject
    {

        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("rankings")]
        public IEnumerable<PlayerStatistic> Rankings { get; set; } = Array.Empty<PlayerStatistic>();
    }

}
