using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a coach actor.
    /// </summary>
    public class CoachActor : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the coach person.
        /// </summary>
        [JsonProperty("person")]
        public Coach Person { get; set; }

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
