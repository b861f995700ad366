using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a player events wrapper object.
    /// </summary>
    public class PlayerEventsWrapper
    {
        /// <summary>
        /// Gets or sets the penalty scorers.
        /// </summary>
        [JsonProperty("penaltyScorers")]
        public IEnumerable<PlayerEvent> PenaltyScorers { get; set; } = Array.Empty<PlayerEvent>();

        /// <summary>
        /// Gets or sets the red cards.
        /// </summary>
        [JsonProperty("redCards")]
        public IEnumerable<PlayerEvent> RedCards { get; set; } = Array.Empty<PlayerEvent>();

        /// <summary>
        /// Gets or sets the scorers.
        /// </summary>
        [JsonProperty("scorers")]
        public IEnumerable<PlayerEvent> Scorers { get; set; } = Array.Empty<PlayerEvent>();
    }
}
