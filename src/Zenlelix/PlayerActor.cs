using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a player actor.
    /// </summary>
    public class PlayerActor
    {
        /// <summary>
        /// Gets or sets the player person.
        /// </summary>
        [JsonProperty("person")]
        public Player Person { get; set; }

        /// <summary>
        /// Gets or sets the team.
        /// </summary>
        [JsonProperty("team")]
        public Team Team { get; set; }

        /// <summary>
        /// Gets or sets the person type.
        /// </summary>
        [JsonProperty("type")]
        public PersonType Type { get; set; }
    }
}
