using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Match Person Translations.
    /// </summary>
    public class MatchPersonTranslations : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the person role name.
        /// </summary>
        [JsonProperty("roleName")]
        public IDictionary<string, string> RoleName { get; set; } = new Dictionary<string, string>();
    }
}
