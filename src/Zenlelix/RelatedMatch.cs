using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a related match object.
    /// </summary>
    public class RelatedMatch
    {
        /// <summary>
        /// Gets or sets the away team.
        /// </summary>
        [JsonProperty("awayTeam")]
        public Team AwayTeam { get; set; }

        /// <summary>
        /// Gets or sets the home team.
        /// </summary>
        [JsonProperty("homeTeam")]
        public Team HomeTeam { get; set; }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the kick off time.
        /// </summary>
        [JsonProperty("kickOffTime")]
        public KickOffTime KickOffTime { get; set; }

        /// <summary>
        /// Gets or sets the score.
        /// </summary>
        [JsonProperty("score")]
        public Score Score { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        [JsonProperty("status")]
        public MatchStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        [JsonProperty("type")]
        public MatchType Type { get; set; }

        /// <summary>
        /// Gets or sets the winner.
        /// </summary>
        [JsonProperty("winner")]
        public WinnerWrapper Winner { get; set; }
    }
}
