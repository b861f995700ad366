using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a match translations object.
    /// </summary>
	public class MatchTranslations : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the match phase name.
        /// </summary>
        [JsonProperty("phaseName")]
        public IDictionary<string, string> PhaseName { get; set; } = new Dictionary<string, string>();
	}
}
