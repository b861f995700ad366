using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a collection of condition translations.
    /// </summary>
    public class ConditionTranslations : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the pitch condition name.
        /// </summary>
        [JsonProperty("pitchConditionName")]
        public IDictionary<string, string> PitchConditionName { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Gets or sets the weather condition name.
        /// </summary>
        [JsonProperty("weatherConditionName")]
        public IDictionary<string, string> WeatherConditionName { get; set; } = new Dictionary<string, string>();
    }
}
