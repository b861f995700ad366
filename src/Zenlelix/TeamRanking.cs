using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// A ranking of <see cref="TeamStatistic"/>s.
    /// </summary>
    public class TeamRanking : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the name of the ranking.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the content of the ranking.
        /// </summary>
        [JsonProperty("rankings")]
        public IEnumerable<TeamStatistic> Rankings { get; set; } = Array.Empty<TeamStatistic>();
    }
}
