/*
 * One player's statistics for one match. The debugger display shows the match id, kickoff time and
 * player id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    [DebuggerDisplay("Match: {MatchId}({KickOffTime}), Player: {PlayerId}")]
    public class MatchPlayerStatistic : BaseZenlelixObject
    {
        [JsonProperty("kickOffTime")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime KickOffTime { get; set; }

        [JsonProperty("matchId")]
        public string MatchId { get; set; }

        [JsonProperty("playerId")]
        public string PlayerId { get; set; }

        /// <summary>
        /// Defaults to an empty array, so a payload without "statistics" gives no entries rather
        /// than null.
        /// </summary>
        [JsonProperty("statistics")]
        public IEnumerable<Statistic> Statistics { get; set; } = Array.Empty<Statistic>();
    }
}
