using System.Collections.Generic;
using System.Diagnostics;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// A statistic defined by ZENLELIX.
    /// </summary>
    [DebuggerDisplay("{Name}: {Value}")]
    public class Statistic : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the average per match of the statistic.
        /// </summary>
        [JsonProperty("averagePerMatch")]
        public AveragePerMatch AveragePerMatch { get; set; }

        /// <summary>
        /// Gets or sets attributes
        /// </summary>
        [JsonProperty("attributes")]
        public IDictionary<string, string> Attributes { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Gets or sets the name of the statistic.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the season average of the statistic.
        /// </summary>
        [JsonProperty("seasonAverage")]
        public SeasonAverage SeasonAverage { get; set; }

        /// <summary>
        /// Gets or sets the translations of the statistic.
        /// </summary>
        [JsonProperty("translations")]
        public Translations Translations { get; set; }

        /// <summary>
        /// Gets or sets the unit of measurement for the value of the statistic.
        /// </summary>
        [JsonProperty("unit")]
        public StatisticUnit Unit { get; set; } = StatisticUnit.None;

        /// <summary>
        /// Gets or sets the value of the statistic.
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
