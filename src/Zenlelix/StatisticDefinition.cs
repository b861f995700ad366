using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// A definition of a <see cref="Statistic"/>.
    /// </summary>
    public class StatisticDefinition : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the actors of the statistic.
        /// </summary>
        [JsonProperty("actors")]
        public IEnumerable<Actors> Actors { get; set; } = Array.Empty<Actors>();

        /// <summary>
        /// Gets or sets the type of aggregation of the statistic.
        /// </summary>
        [JsonProperty("aggregationType")]
        public StatisticDefinitionAggregationType AggregationType { get; set; }

        /// <summary>
        /// Gets or sets the description of the statistic.
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the group of the statistic.
        /// </summary>
        [JsonProperty("group")]
        public string Group { get; set; }

        /// <summary>
        /// Gets or sets the name of the statistic.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the translations of the statistic.
        /// </summary>
        [JsonProperty("translations")]
        public Translations Translations { get; set; }

        /// <summary>
        /// Gets or sets the unit of the statistic.
        /// </summary>
        [JsonProperty("unit")]
        public StatisticUnit Unit { get; set; }
    }
}
