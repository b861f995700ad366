using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents an actor object in the ZENLELIX API.
    /// </summary>
    public class Actor : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the person object associated with each actor.
        /// </summary>
        [JsonProperty("person")]
        public Person Person { get; set; }

        /// <summary>
        /// Gets or sets the team object associated with each actor.
        /// </summary>
        [JsonProperty("team")]
        public Team Team { get; set; }

        /// <summary>
        /// Gets or sets the type of each actor.
        /// </summary>
        [JsonProperty("type")]
        public PersonType Type { get; set; }

        /// <summary>
        /// Gets or sets the ID of the team to which the actor is assigned.
        /// </summary>
        [JsonProperty("teamId")]
        public string TeamId { get; set; }

        /// <summary>
        /// Gets or sets the ID of a person.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
