using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents the translations of a match winner object.
    /// </summary>
    public class MatchWinnerTranslations : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the match winner reason.
        /// </summary>
        [JsonProperty("reasonText")]
        public IDictionary<string, string> ReasonText { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Gets or sets the match winner reason abbreviation.
        /// </summary>
        [JsonProperty("reasonTextAbbr")]
        public IDictionary<string, string> ReasonTextAbbr { get; set; } = new Dictionary<string, string>();
    }

    /// <summary>
    /// Represents a match winner object.
    /// </summary>
    public class MatchWinner
    {
        /// <summary>
        /// Gets or sets the match winner reason.
        /// </summary>
        [JsonProperty("reason")]
        public string Reason { get; set; }

        /// <summary>
        /// Gets or sets the match winner teamId.
        /// </summary>
        [JsonProperty("teamId")]
        public string TeamId { get; set; }

        /// <summary>
        /// Gets or sets the match winner teamType.
        /// </summary>
        [JsonProperty("teamType")]
        public string TeamType { get; set; }
    }
}
