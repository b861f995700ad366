using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a player of the match object.
    /// </summary>
    public class PlayerOfTheMatch
    {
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
    }
}
