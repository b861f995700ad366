using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a score object.
    /// </summary>
    public class Score
    {
        /// <summary>
        /// Gets or sets the aggregate score.
        /// </summary>
        [JsonProperty("aggregate")]
        public TeamsScore Aggregate { get; set; }

        /// <summary>
        /// Gets or sets the penalty shootout score (if match till to penalties).
        /// </summary>
        [JsonProperty("penalty")]
        public TeamsScore Penalty { get; set; }

        /// <summary>
        /// Gets or sets the score at the end of 90 minutes play or after any extra time.
        /// </summary>
        [JsonProperty("regular")]
        public TeamsScore Regular { get; set; }

        /// <summary>
        /// Gets or sets the score at the end of play.
        /// </summary>
        [JsonProperty("total")]
        public TeamsScore Total { get; set; }
    }
}
