/*
 * One team's row in a standings table: match counts, goals, points, rank and qualification flags.
 * All of these are plain values, so missing keys read as zero or false.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class StandingsItem
    {
        /// <summary>
        /// Team draw 
        /// </summary>
        [JsonProperty("drawn")]
        public int Drawn { get; set; }

        /// <summary>
        /// Taken from the feed as sent, not computed from GoalsFor and GoalsAgainst.
        /// </summary>
        [JsonProperty("goalDifference")]
        public int GoalDifference { get; set; }

        [JsonProperty("goalsAgainst")]
        public int GoalsAgainst { get; set; }

        [JsonProperty("goalsFor")]
        public int GoalsFor { get; set; }

        [JsonProperty("isLive")]
        public bool IsLive { get; set; }

        [JsonProperty("isOverridden")]
        public bool IsOverridden { get; set; }

        [JsonProperty("isQualifying")]
        public bool IsQualifying { get; set; }

        /// <summary>
        /// Rank and LastRank are both sent by the feed and nothing here compares them. RankStatus
        /// stays a free-form string.
        /// </summary>
        [JsonProperty("lastRank")]
        public int LastRank { get; set; }

        [JsonProperty("lost")]
        public int Lost { get; set; }

        [JsonProperty("played")]
        public int Played { get; set; }

        [JsonProperty("points")]
        public int Points { get; set; }

        [JsonProperty("qualified")]
        public bool Qualified { get; set; }

        [JsonProperty("rank")]
        public int Rank { get; set; }

        [JsonProperty("rankStatus")]
        public string RankStatus { get; set; }

        [JsonProperty("team")]
        public Team Team { get; set; }
                
        [JsonProperty("won")]
        public int Won { get; set; }
    }
}
