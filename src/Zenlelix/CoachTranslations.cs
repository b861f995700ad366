using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    ///  represents the translations of the unit
    /// </summary>
    public class CoachTranslations : BaseZenlelixObject
    {
        /// <summary>
        /// Role name keyed by language code; empty by default.
        /// </summary>
        [JsonProperty("role")] public IDictionary<string, string> Role { get; set; } = new Dictionary<string, string>();
    }
}
