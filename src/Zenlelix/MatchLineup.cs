using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a match lineup object.
    /// </summary>
    public class MatchLineup : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the away team.
        /// </summary>
        [JsonProperty("awayTeam")]
        public LineupTeam AwayTeam { get; set; }

        /// <summary>
        /// Gets or sets the home team.
        /// </summary>
        [JsonProperty("homeTeam")]
        public LineupTeam HomeTeam { get; set; }

        /// <summary>
        /// Gets or sets the lineup status.
        /// </summary>
        [JsonProperty("lineupStatus")]
        public LineupStatus LineupStatus { get; set; }

        /// <summary>
        /// Gets or sets the match id.
        /// </summary>
        [JsonProperty("matchId")]
        public string MatchId { get; set; }
    }
}
