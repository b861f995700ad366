using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a player event object.
    /// </summary>
    public class PlayerEvent
    {
        /// <summary>
        /// Gets or sets the goal type.
        /// </summary>
        [JsonProperty("goalType")]
        public GoalType GoalType { get; set; }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the penalty type.
        /// </summary>
        [JsonProperty("penaltyType")]
        public PenaltyType PenaltyType { get; set; }

        /// <summary>
        /// Gets or sets the player.
        /// </summary>
        [JsonProperty("player")]
        public Player Player { get; set; }

        /// <summary>
        /// Gets or sets the team id.
        /// </summary>
        [JsonProperty("teamId")]
        public string TeamId { get; set; }

        /// <summary>
        /// Gets or sets the provider for the team Id.
        /// </summary>
        [JsonProperty("teamIdProvider")]
        public IdProvider TeamIdProvider { get; set; }

        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        [JsonProperty("time")]
        public Time Time { get; set; }

        /// <summary>
        /// Gets or sets the total score.
        /// </summary>
        [JsonProperty("totalScore")]
        public TeamsScore TotalScore { get; set; }

        /// <summary>
        /// Gets or sets the images.
        /// </summary>
        [JsonProperty("images")]
        public IDictionary<string, string> Images { get; set; } = new Dictionary<string, string>();
    }
}
