using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// A collection of <see cref="Statistic"/>s for a given <see cref="Team"/> (if related).
    /// </summary>
    public class TeamStatistic : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the team object for the context.
        /// </summary>
        [JsonProperty("team")]
        public Team Team { get; set; }

        /// <summary>
        /// Gets or sets the entity id the statistics relate to.
        /// </summary>
        [JsonProperty("teamId")]
        public string TeamId { get; set; }

        /// <summary>
        /// Gets or sets the statistics.
        /// </summary>
        [JsonProperty("statistics")]
        public IEnumerable<Statistic> Statistics { get; set; } = Array.Empty<Statistic>();
    }
}
