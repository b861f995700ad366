using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a partial match object.
    /// </summary>
    public class MatchPatchDTO : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the playerOfTheMatch Id
        /// </summary>
        [JsonProperty("playerId")]
        public string PlayerId { get; set; }

        /// <summary>
        /// Gets or sets the streamUrl.
        /// </summary>
        [JsonProperty("streamUrl")]
        public IDictionary<string, string> StreamUrl { get; set; } = new Dictionary<string, string>();
    }
}
